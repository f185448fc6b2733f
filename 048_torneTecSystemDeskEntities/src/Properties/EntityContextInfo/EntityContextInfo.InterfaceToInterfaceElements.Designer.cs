namespace torneTec.SystemDesk.Entities.Properties.EntityContextInfo {
    internal partial class EntityContextInfo {
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfacePart_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfacePart_Cont" +
                        "extID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfacePart_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfacePart_Elem" +
                        "entTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfacePart_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfacePart_Main" +
                        "Modul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfacePart_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfacePart_SubMo" +
                        "dul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfaceType_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfaceType_Cont" +
                        "extID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfaceType_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfaceType_Elem" +
                        "entTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfaceType_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfaceType_Main" +
                        "Modul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfaceType_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfaceType_SubMo" +
                        "dul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfaceValue_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfaceValue_Cont" +
                        "extID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfaceValue_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfaceValue_Elem" +
                        "entTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfaceValue_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfaceValue_Main" +
                        "Modul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfaceValue_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ModeSwitchInterfaceValue_SubMo" +
                        "dul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfacePart_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfacePart_C" +
                        "ontextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfacePart_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfacePart_E" +
                        "lementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfacePart_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfacePart_M" +
                        "ainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfacePart_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfacePart_S" +
                        "ubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfaceType_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfaceType_C" +
                        "ontextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfaceType_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfaceType_E" +
                        "lementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfaceType_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfaceType_M" +
                        "ainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfaceType_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfaceType_S" +
                        "ubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfaceValue_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfaceValue_" +
                        "ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfaceValue_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfaceValue_" +
                        "ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfaceValue_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfaceValue_" +
                        "MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfaceValue_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_SenderReceiverInterfaceValue_" +
                        "SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementPart_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementPart_Conte" +
                        "xtID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementPart_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementPart_Eleme" +
                        "ntTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementPart_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementPart_Main" +
                        "Modul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementPart_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementPart_SubMo" +
                        "dul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementType_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementType_Conte" +
                        "xtID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementType_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementType_Eleme" +
                        "ntTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementType_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementType_Main" +
                        "Modul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementType_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementType_SubMo" +
                        "dul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementValue_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementValue_Cont" +
                        "extID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementValue_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementValue_Elem" +
                        "entTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementValue_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementValue_Main" +
                        "Modul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementValue_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_DataElementValue_SubMo" +
                        "dul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessagePart_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessagePart_Cont" +
                        "extID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessagePart_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessagePart_Elem" +
                        "entTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessagePart_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessagePart_Main" +
                        "Modul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessagePart_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessagePart_SubM" +
                        "odul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessageType_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessageType_Cont" +
                        "extID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessageType_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessageType_Elem" +
                        "entTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessageType_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessageType_Main" +
                        "Modul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessageType_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessageType_SubM" +
                        "odul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessageValue_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessageValue_Cont" +
                        "extID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessageValue_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessageValue_Elem" +
                        "entTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessageValue_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessageValue_Main" +
                        "Modul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessageValue_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_EventMessageValue_SubM" +
                        "odul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ExtPortAnnotation_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ExtPortAnnotation_Con" +
                        "textID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ExtPortAnnotation_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ExtPortAnnotation_Ele" +
                        "mentTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ExtPortAnnotation_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ExtPortAnnotation_Mai" +
                        "nModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ExtPortAnnotation_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ExtPortAnnotation_Sub" +
                        "Modul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclaration_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclaration_Conte" +
                        "xtID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclaration_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclaration_Eleme" +
                        "ntTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclaration_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclaration_Main" +
                        "Modul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclaration_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclaration_SubMo" +
                        "dul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupPart_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupPa" +
                        "rt_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupPart_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupPa" +
                        "rt_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupPart_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupPa" +
                        "rt_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupPart_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupPa" +
                        "rt_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupType_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupTy" +
                        "pe_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupType_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupTy" +
                        "pe_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupType_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupTy" +
                        "pe_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupType_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupTy" +
                        "pe_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupValue_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupVa" +
                        "lue_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupValue_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupVa" +
                        "lue_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupValue_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupVa" +
                        "lue_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupValue_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_ModeDeclarationGroupVa" +
                        "lue_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationArgument_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationArgument_Cont" +
                        "extID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationArgument_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationArgument_Elem" +
                        "entTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationArgument_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationArgument_Main" +
                        "Modul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationArgument_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationArgument_SubM" +
                        "odul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationPart_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationPart_ContextI" +
                        "D", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationPart_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationPart_Element" +
                        "TypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationPart_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationPart_MainModu" +
                        "l", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationPart_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationPart_SubModul" +
                        "", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationType_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationType_ContextI" +
                        "D", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationType_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationType_Element" +
                        "TypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationType_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationType_MainModu" +
                        "l", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationType_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationType_SubModul" +
                        "", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationValue_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationValue_Contex" +
                        "tID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationValue_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationValue_Elemen" +
                        "tTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationValue_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationValue_MainMo" +
                        "dul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationValue_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_OperationValue_SubModu" +
                        "l", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortDataElementReceiver_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortDataElementReceive" +
                        "r_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortDataElementReceiver_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortDataElementReceive" +
                        "r_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortDataElementReceiver_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortDataElementReceive" +
                        "r_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortDataElementReceiver_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortDataElementReceive" +
                        "r_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortDataElementSender_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortDataElementSender_C" +
                        "ontextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortDataElementSender_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortDataElementSender_E" +
                        "lementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortDataElementSender_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortDataElementSender_M" +
                        "ainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortDataElementSender_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortDataElementSender_S" +
                        "ubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortEventMessageReceiver_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortEventMessageReceive" +
                        "r_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortEventMessageReceiver_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortEventMessageReceive" +
                        "r_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortEventMessageReceiver_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortEventMessageReceive" +
                        "r_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortEventMessageReceiver_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortEventMessageReceive" +
                        "r_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortEventMessageSender_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortEventMessageSender_" +
                        "ContextID", resourceCulture);
            }
        }
    }
}
