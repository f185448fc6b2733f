namespace torneTec.SystemDesk.Entities.Properties.EntityContextInfo
{
    internal partial class EntityContextInfo
    {
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortEventMessageSender_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortEventMessageSend" +
                        "er_ElementTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortEventMessageSender_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortEventMessageSend" +
                        "er_MainModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortEventMessageSender_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortEventMessageSend" +
                        "er_SubModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortModeDeclarationGroupReceiver_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortModeDeclarationGr" +
                        "oupReceiver_ContextID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortModeDeclarationGroupReceiver_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortModeDeclarationGr" +
                        "oupReceiver_ElementTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortModeDeclarationGroupReceiver_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortModeDeclarationGr" +
                        "oupReceiver_MainModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortModeDeclarationGroupReceiver_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortModeDeclarationGr" +
                        "oupReceiver_SubModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortModeDeclarationGroupSender_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortModeDeclarationGr" +
                        "oupSender_ContextID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortModeDeclarationGroupSender_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortModeDeclarationGr" +
                        "oupSender_ElementTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortModeDeclarationGroupSender_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortModeDeclarationGr" +
                        "oupSender_MainModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortModeDeclarationGroupSender_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortModeDeclarationGr" +
                        "oupSender_SubModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortOperationClient_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortOperationClient_C" +
                        "ontextID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortOperationClient_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortOperationClient_E" +
                        "lementTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortOperationClient_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortOperationClient_M" +
                        "ainModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortOperationClient_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortOperationClient_S" +
                        "ubModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortOperationServer_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortOperationServer_C" +
                        "ontextID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortOperationServer_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortOperationServer_E" +
                        "lementTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortOperationServer_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortOperationServer_M" +
                        "ainModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortOperationServer_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InterfaceElements_PortOperationServer_S" +
                        "ubModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_AsynchronousServerCallReturnEvent_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_AsynchronousServerCal" +
                        "lReturnEvent_ContextID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_AsynchronousServerCallReturnEvent_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_AsynchronousServerCal" +
                        "lReturnEvent_ElementTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_AsynchronousServerCallReturnEvent_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_AsynchronousServerCal" +
                        "lReturnEvent_MainModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_AsynchronousServerCallReturnEvent_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_AsynchronousServerCal" +
                        "lReturnEvent_SubModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataAccessDetail_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataAccessDetail_Cont" +
                        "extID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataAccessDetail_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataAccessDetail_Elem" +
                        "entTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataAccessDetail_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataAccessDetail_Main" +
                        "Modul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataAccessDetail_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataAccessDetail_SubMo" +
                        "dul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataReceivedEvent_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataReceivedEvent_Con" +
                        "textID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataReceivedEvent_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataReceivedEvent_Ele" +
                        "mentTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataReceivedEvent_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataReceivedEvent_Mai" +
                        "nModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataReceivedEvent_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataReceivedEvent_Sub" +
                        "Modul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataReceiveErrorEvent_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataReceiveErrorEvent" +
                        "_ContextID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataReceiveErrorEvent_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataReceiveErrorEvent" +
                        "_ElementTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataReceiveErrorEvent_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataReceiveErrorEvent" +
                        "_MainModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataReceiveErrorEvent_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataReceiveErrorEvent" +
                        "_SubModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataSendCompletedEvent_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataSendCompletedEvent" +
                        "_ContextID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataSendCompletedEvent_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataSendCompletedEvent" +
                        "_ElementTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataSendCompletedEvent_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataSendCompletedEvent" +
                        "_MainModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataSendCompletedEvent_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_DataSendCompletedEvent" +
                        "_SubModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_ExclusiveArea_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_ExclusiveArea_Context" +
                        "ID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_ExclusiveArea_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_ExclusiveArea_Elemen" +
                        "tTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_ExclusiveArea_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_ExclusiveArea_MainMod" +
                        "ul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_ExclusiveArea_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_ExclusiveArea_SubModul" +
                        "", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_InternalBehaviourEntity_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_InternalBehaviourEnti" +
                        "ty_ContextID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_InternalBehaviourEntity_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_InternalBehaviourEnti" +
                        "ty_ElementTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_InternalBehaviourEntity_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_InternalBehaviourEnti" +
                        "ty_MainModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_InternalBehaviourEntity_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_InternalBehaviourEnti" +
                        "ty_SubModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_InterRunnableVariable_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_InterRunnableVariable" +
                        "_ContextID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_InterRunnableVariable_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_InterRunnableVariable" +
                        "_ElementTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_InterRunnableVariable_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_InterRunnableVariable" +
                        "_MainModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_InterRunnableVariable_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_InterRunnableVariable" +
                        "_SubModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_ModeSwitchEvent_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_ModeSwitchEvent_Conte" +
                        "xtID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_ModeSwitchEvent_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_ModeSwitchEvent_Elemen" +
                        "tTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_ModeSwitchEvent_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_ModeSwitchEvent_MainMo" +
                        "dul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_ModeSwitchEvent_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_ModeSwitchEvent_SubMod" +
                        "ul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_OperationAccessDetail_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_OperationAccessDetail_" +
                        "ContextID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_OperationAccessDetail_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_OperationAccessDetail_" +
                        "ElementTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_OperationAccessDetail_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_OperationAccessDetail" +
                        "_MainModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_OperationAccessDetail_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_OperationAccessDetail" +
                        "_SubModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_OperationInvokedEvent_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_OperationInvokedEvent" +
                        "_ContextID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_OperationInvokedEvent_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_OperationInvokedEvent" +
                        "_ElementTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_OperationInvokedEvent_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_OperationInvokedEvent" +
                        "_MainModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_OperationInvokedEvent_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_OperationInvokedEvent" +
                        "_SubModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_PerInstanceMemory_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_PerInstanceMemory_Con" +
                        "textID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_PerInstanceMemory_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_PerInstanceMemory_Ele" +
                        "mentTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_PerInstanceMemory_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_PerInstanceMemory_Mai" +
                        "nModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_PerInstanceMemory_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_PerInstanceMemory_Sub" +
                        "Modul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_PortArgumentList_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_PortArgumentList_Cont" +
                        "extID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_PortArgumentList_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_PortArgumentList_Elem" +
                        "entTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_PortArgumentList_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_PortArgumentList_Main" +
                        "Modul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_PortArgumentList_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_PortArgumentList_SubMo" +
                        "dul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_Runnable_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_Runnable_ContextID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_Runnable_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_Runnable_ElementType" +
                        "Name", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_Runnable_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_Runnable_MainModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_Runnable_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_Runnable_SubModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_TimingEvent_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_TimingEvent_ContextID" +
                        "", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_TimingEvent_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_TimingEvent_ElementTy" +
                        "peName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_TimingEvent_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_TimingEvent_MainModul" +
                        "", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_TimingEvent_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_TimingEvent_SubModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_WaitPoint_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_WaitPoint_ContextID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_WaitPoint_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_WaitPoint_ElementTypeN" +
                        "ame", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_WaitPoint_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_WaitPoint_MainModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_WaitPoint_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_InternalBehaviour_WaitPoint_SubModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Port_AssemblyPortPart_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Port_AssemblyPortPart_ContextID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Port_AssemblyPortPart_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Port_AssemblyPortPart_ElementTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Port_AssemblyPortPart_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Port_AssemblyPortPart_MainModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Port_AssemblyPortPart_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Port_AssemblyPortPart_SubModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Port_AssemblyPortType_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Port_AssemblyPortType_ContextID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Port_AssemblyPortType_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Port_AssemblyPortType_ElementTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Port_AssemblyPortType_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Port_AssemblyPortType_MainModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Port_AssemblyPortType_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Port_AssemblyPortType_SubModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Port_DelegationPortPart_ContextID
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Port_DelegationPortPart_ContextID", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Port_DelegationPortPart_ElementTypeName
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Port_DelegationPortPart_ElementTypeName", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Port_DelegationPortPart_MainModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Port_DelegationPortPart_MainModul", resourceCulture);
            }
        }
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Port_DelegationPortPart_SubModul
        {
            get
            {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Port_DelegationPortPart_SubModul", resourceCulture);
            }
        }
    }
}
