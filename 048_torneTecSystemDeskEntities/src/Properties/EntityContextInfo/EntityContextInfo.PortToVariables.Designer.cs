namespace torneTec.SystemDesk.Entities.Properties.EntityContextInfo {
    internal partial class EntityContextInfo {
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Port_DelegationPortType_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Port_DelegationPortType_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Port_DelegationPortType_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Port_DelegationPortType_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Port_DelegationPortType_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Port_DelegationPortType_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Port_DelegationPortType_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Port_DelegationPortType_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Port_PortValue_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Port_PortValue_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Port_PortValue_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Port_PortValue_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Port_PortValue_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Port_PortValue_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Port_PortValue_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Port_PortValue_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentPart_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentPart_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentPart_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentPart_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentPart_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentPart_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentPart_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentPart_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentType_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentType_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentType_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentType_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentType_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentType_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentType_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentType_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentValue_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentValue_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentValue_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentValue_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentValue_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentValue_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentValue_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AdapterSoftwareComponentValue_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentPart_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentPart_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentPart_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentPart_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentPart_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentPart_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentPart_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentPart_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentType_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentType_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentType_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentType_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentType_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentType_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentType_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentType_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentValue_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentValue_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentValue_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentValue_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentValue_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentValue_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentValue_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_AtomicSoftwareComponentValue_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasicSoftwareComponentPart_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasicSoftwareComponentPart_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasicSoftwareComponentPart_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasicSoftwareComponentPart_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasicSoftwareComponentPart_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasicSoftwareComponentPart_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasicSoftwareComponentPart_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasicSoftwareComponentPart_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasicSoftwareComponentType_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasicSoftwareComponentType_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasicSoftwareComponentType_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasicSoftwareComponentType_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasicSoftwareComponentType_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasicSoftwareComponentType_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasicSoftwareComponentType_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasicSoftwareComponentType_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasisSoftwareComponentValue_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasisSoftwareComponentValue_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasisSoftwareComponentValue_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasisSoftwareComponentValue_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasisSoftwareComponentValue_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasisSoftwareComponentValue_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasisSoftwareComponentValue_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_BasisSoftwareComponentValue_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionPart_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionPart_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionPart_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionPart_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionPart_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionPart_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionPart_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionPart_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionType_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionType_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionType_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionType_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionType_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionType_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionType_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionType_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionValue_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionValue_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionValue_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionValue_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionValue_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionValue_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionValue_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_CompositionValue_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentPart_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentPart_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentPart_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentPart_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentPart_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentPart_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentPart_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentPart_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentType_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentType_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentType_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentType_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentType_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentType_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentType_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentType_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentValue_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentValue_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentValue_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentValue_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentValue_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentValue_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentValue_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SelectorSoftwareComponentValue_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SoftwareComponentValue_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SoftwareComponentValue_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SoftwareComponentValue_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SoftwareComponentValue_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SoftwareComponentValue_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SoftwareComponentValue_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SoftwareComponentValue_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareComponent_SoftwareComponentValue_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystem_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystem_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystem_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystem_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystem_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystem_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystem_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystem_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemEntityType_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemEntityType_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemEntityType_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemEntityType_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemEntityType_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemEntityType_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemEntityType_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemEntityType_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemEntityValue_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemEntityValue_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemEntityValue_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemEntityValue_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemEntityValue_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemEntityValue_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemEntityValue_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemEntityValue_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemToolDescription_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemToolDescription_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemToolDescription_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemToolDescription_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemToolDescription_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemToolDescription_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemToolDescription_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_SoftwareSystemToolDescription_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Variables_ArrayConstantValue_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Variables_ArrayConstantValue_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Variables_ArrayConstantValue_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Variables_ArrayConstantValue_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Variables_ArrayConstantValue_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Variables_ArrayConstantValue_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Variables_ArrayConstantValue_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Variables_ArrayConstantValue_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Variables_ComplexConstantValue_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Variables_ComplexConstantValue_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Variables_ComplexConstantValue_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Variables_ComplexConstantValue_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Variables_ComplexConstantValue_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Variables_ComplexConstantValue_MainModul", resourceCulture);
            }
        }
    }
}
