namespace torneTec.SystemDesk.Entities.Properties.EntityContextInfo {
    internal partial class EntityContextInfo {
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgReceiveUnqueuedInternal_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgReceiveUnqu" +
                        "euedInternal_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgReceiveUnqueuedInternal_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgReceiveUnqueu" +
                        "edInternal_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgReceiveUnqueuedInternal_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgReceiveUnqueu" +
                        "edInternal_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgSendStaticInternal_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgSendStaticInternal_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgSendStaticInternal_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgSendStaticInt" +
                        "ernal_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgSendStaticInternal_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgSendStaticInt" +
                        "ernal_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgSendStaticInternal_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgSendStaticInt" +
                        "ernal_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSResource_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSResource_Context" +
                        "ID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSResource_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSResource_Element" +
                        "TypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSResource_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSResource_MainModu" +
                        "l", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSResource_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSResource_SubModul" +
                        "", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSSetEvent_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSSetEvent_ContextI" +
                        "D", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSSetEvent_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSSetEvent_Element" +
                        "TypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSSetEvent_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSSetEvent_MainModu" +
                        "l", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSSetEvent_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSSetEvent_SubModul" +
                        "", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSTask_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSTask_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSTask_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSTask_ElementType" +
                        "Name", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSTask_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSTask_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSTask_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSTask_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_Pdu_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_Pdu_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_Pdu_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_Pdu_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_Pdu_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_Pdu_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_Pdu_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_Pdu_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataMappings_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataMappings_Cont" +
                        "extID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataMappings_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataMappings_Elem" +
                        "entTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataMappings_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataMappings_Main" +
                        "Modul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataMappings_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataMappings_SubMo" +
                        "dul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataSRMapping_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataSRMapping_Cont" +
                        "extID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataSRMapping_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataSRMapping_Elem" +
                        "entTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataSRMapping_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataSRMapping_Main" +
                        "Modul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataSRMapping_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataSRMapping_SubM" +
                        "odul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataSRPrimitive_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataSRPrimitive_Co" +
                        "ntextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataSRPrimitive_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataSRPrimitive_El" +
                        "ementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataSRPrimitive_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataSRPrimitive_Ma" +
                        "inModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataSRPrimitive_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_DataSRPrimitive_Su" +
                        "bModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_ProtectionMechanismSelection_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_ProtectionMechanis" +
                        "mSelection_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_ProtectionMechanismSelection_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_ProtectionMechanis" +
                        "mSelection_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_ProtectionMechanismSelection_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_ProtectionMechanis" +
                        "mSelection_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_ProtectionMechanismSelection_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_ProtectionMechanis" +
                        "mSelection_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_RteConfiguration_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_RteConfiguration_C" +
                        "ontextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_RteConfiguration_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_RteConfiguration_E" +
                        "lementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_RteConfiguration_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_RteConfiguration_M" +
                        "ainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_RteConfiguration_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_RteConfiguration_S" +
                        "ubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_RunnableMapping_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_RunnableMapping_Co" +
                        "ntextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_RunnableMapping_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_RunnableMapping_El" +
                        "ementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_RunnableMapping_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_RunnableMapping_Ma" +
                        "inModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_RunnableMapping_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_RteConfigurations_RunnableMapping_Su" +
                        "bModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EntityFoundation_Core_Package_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EntityFoundation_Core_Package_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EntityFoundation_Core_Package_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EntityFoundation_Core_Package_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EntityFoundation_Core_Package_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EntityFoundation_Core_Package_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EntityFoundation_Core_Package_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EntityFoundation_Core_Package_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EntityFoundation_Core_PackageGroup_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EntityFoundation_Core_PackageGroup_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EntityFoundation_Core_PackageGroup_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EntityFoundation_Core_PackageGroup_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EntityFoundation_Core_PackageGroup_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EntityFoundation_Core_PackageGroup_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EntityFoundation_Core_PackageGroup_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EntityFoundation_Core_PackageGroup_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EntityFoundation_CustomAttributes_CustomFileAttribute_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EntityFoundation_CustomAttributes_CustomFileAttribute" +
                        "_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EntityFoundation_CustomAttributes_CustomFileAttribute_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EntityFoundation_CustomAttributes_CustomFileAttribute" +
                        "_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EntityFoundation_CustomAttributes_CustomFileAttribute_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EntityFoundation_CustomAttributes_CustomFileAttribute" +
                        "_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EntityFoundation_CustomAttributes_CustomFileAttribute_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EntityFoundation_CustomAttributes_CustomFileAttribute" +
                        "_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EntityFoundation_CustomAttributes_StringAttribute_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EntityFoundation_CustomAttributes_StringAttribute_Cont" +
                        "extID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EntityFoundation_CustomAttributes_StringAttribute_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EntityFoundation_CustomAttributes_StringAttribute_Elem" +
                        "entTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EntityFoundation_CustomAttributes_StringAttribute_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EntityFoundation_CustomAttributes_StringAttribute_Main" +
                        "Modul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_EntityFoundation_CustomAttributes_StringAttribute_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_EntityFoundation_CustomAttributes_StringAttribute_SubM" +
                        "odul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_HardwareSystems_Bus_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_HardwareSystems_Bus_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_HardwareSystems_Bus_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_HardwareSystems_Bus_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_HardwareSystems_Bus_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_HardwareSystems_Bus_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_HardwareSystems_Bus_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_HardwareSystems_Bus_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_HardwareSystems_Ecu_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_HardwareSystems_Ecu_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_HardwareSystems_Ecu_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_HardwareSystems_Ecu_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_HardwareSystems_Ecu_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_HardwareSystems_Ecu_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_HardwareSystems_Ecu_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_HardwareSystems_Ecu_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_HardwareSystems_EcuCommunicationPort_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_HardwareSystems_EcuCommunicationPort_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_HardwareSystems_EcuCommunicationPort_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_HardwareSystems_EcuCommunicationPort_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_HardwareSystems_EcuCommunicationPort_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_HardwareSystems_EcuCommunicationPort_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_HardwareSystems_EcuCommunicationPort_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_HardwareSystems_EcuCommunicationPort_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_HardwareSystems_HardwareSystem_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_HardwareSystems_HardwareSystem_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_HardwareSystems_HardwareSystem_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_HardwareSystems_HardwareSystem_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_HardwareSystems_HardwareSystem_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_HardwareSystems_HardwareSystem_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_HardwareSystems_HardwareSystem_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_HardwareSystems_HardwareSystem_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_Projects_Folder_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_Projects_Folder_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_Projects_Folder_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_Projects_Folder_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_Projects_Folder_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_Projects_Folder_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_Projects_Folder_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_Projects_Folder_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_Projects_LibraryFolder_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_Projects_LibraryFolder_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_Projects_LibraryFolder_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_Projects_LibraryFolder_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_Projects_LibraryFolder_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_Projects_LibraryFolder_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_Projects_LibraryFolder_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_Projects_LibraryFolder_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_Projects_Project_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_Projects_Project_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_Projects_Project_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_Projects_Project_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_Projects_Project_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_Projects_Project_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_Projects_Project_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_Projects_Project_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_Projects_ProjectLibrary_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_Projects_ProjectLibrary_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_Projects_ProjectLibrary_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_Projects_ProjectLibrary_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_Projects_ProjectLibrary_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_Projects_ProjectLibrary_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_Projects_ProjectLibrary_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_Projects_ProjectLibrary_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Connection_AssemblyConnection_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Connection_AssemblyConnection_Context" +
                        "ID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Connection_AssemblyConnection_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Connection_AssemblyConnection_Element" +
                        "TypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Connection_AssemblyConnection_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Connection_AssemblyConnection_MainMod" +
                        "ul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Connection_AssemblyConnection_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Connection_AssemblyConnection_SubModul" +
                        "", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Connection_DelegationConnection_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Connection_DelegationConnection_Conte" +
                        "xtID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Connection_DelegationConnection_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Connection_DelegationConnection_Eleme" +
                        "ntTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Connection_DelegationConnection_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Connection_DelegationConnection_MainM" +
                        "odul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Connection_DelegationConnection_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Connection_DelegationConnection_SubMo" +
                        "dul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataType_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataType_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataType_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataType_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataType_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataType_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataType_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataType_SubModul", resourceCulture);
            }
        }
    }
}
