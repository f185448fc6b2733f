namespace torneTec.SystemDesk.Entities.Properties.EntityContextInfo
{
    internal partial class EntityContextInfo
    {
        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComNotificationSignal_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComNotificationSignal_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComNotificationSignal_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComNotificationSignal_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComSignal_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComSignal_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComSignal_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComSignal_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComSignal_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComSignal_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComSignal_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComSignal_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComTransferableContainer_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComTransferableContainer_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComTransferableContainer_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComTransferableContainer_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComTransferableContainer_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComTransferableContainer_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComTransferableContainer_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComTransferableContainer_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComTxMode_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComTxMode_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComTxMode_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComTxMode_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComTxMode_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComTxMode_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComTxMode_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComTxMode_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComUpdate_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComUpdate_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComUpdate_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComUpdate_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComUpdate_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComUpdate_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComUpdate_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ComConfigurations_ComUpdate_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_Core_EcuConfigurationContainer_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_Core_EcuConfigurationContainer_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_Core_EcuConfigurationContainer_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_Core_EcuConfigurationContainer_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_Core_EcuConfigurationContainer_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_Core_EcuConfigurationContainer_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_Core_EcuConfigurationContainer_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_Core_EcuConfigurationContainer_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_EcuConfiguration_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_EcuConfiguration_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_EcuConfiguration_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_EcuConfiguration_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_EcuConfiguration_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_EcuConfiguration_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_EcuConfiguration_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_EcuConfiguration_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_EcuConfigurationCommon_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_EcuConfigurationCommon_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_EcuConfigurationCommon_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_EcuConfigurationCommon_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_EcuConfigurationCommon_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_EcuConfigurationCommon_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_EcuConfigurationCommon_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_EcuConfigurationCommon_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ModuleConfiguration_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ModuleConfiguration_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ModuleConfiguration_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ModuleConfiguration_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ModuleConfiguration_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ModuleConfiguration_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_ModuleConfiguration_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_ModuleConfiguration_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSActivateTask_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSActivateTask_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSActivateTask_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSActivateTask_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSActivateTask_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSActivateTask_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSActivateTask_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSActivateTask_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarm_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarm_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarm_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarm_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarm_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarm_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarm_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarm_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmAutostart_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmAutostart_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmAutostart_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmAutostart_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmAutostart_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmAutostart_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmAutostart_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmAutostart_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmCallback_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmCallback_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmCallback_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmCallback_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmCallback_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmCallback_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmCallback_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmCallback_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmIncrementCounter_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmIncrementCounter_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmIncrementCounter_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmIncrementCounter_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmIncrementCounter_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmIncrementCounter_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmIncrementCounter_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSAlarmIncrementCounter_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSApplication_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSApplication_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSApplication_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSApplication_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSApplication_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSApplication_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSApplication_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSApplication_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSApplicationMode_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSApplicationMode_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSApplicationMode_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSApplicationMode_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSApplicationMode_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSApplicationMode_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSApplicationMode_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSApplicationMode_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSConfiguration_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSConfiguration_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSConfiguration_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSConfiguration_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSConfiguration_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSConfiguration_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSConfiguration_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSConfiguration_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSCounter_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSCounter_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSCounter_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSCounter_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSCounter_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSCounter_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSCounter_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSCounter_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSEvent_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSEvent_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSEvent_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSEvent_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSEvent_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSEvent_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSEvent_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSEvent_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSGeneral_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSGeneral_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSGeneral_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSGeneral_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSGeneral_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSGeneral_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSGeneral_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSGeneral_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSHooks_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSHooks_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSHooks_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSHooks_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSHooks_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSHooks_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSHooks_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSHooks_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMessage_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMessage_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMessage_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMessage_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMessage_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMessage_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMessage_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMessage_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgComCallback_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgComCallback_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgComCallback_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgComCallback_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgComCallback_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgComCallback_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgComCallback_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgComCallback_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgFlag_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgFlag_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgFlag_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgFlag_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgFlag_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgFlag_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgFlag_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgFlag_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgReceiveQueuedInternal_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgReceiveQueuedInternal_ContextID", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgReceiveQueuedInternal_ElementTypeName
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgReceiveQueuedInternal_ElementTypeName", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgReceiveQueuedInternal_MainModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgReceiveQueuedInternal_MainModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgReceiveQueuedInternal_SubModul
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgReceiveQueuedInternal_SubModul", resourceCulture); }
        }

        internal static string torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgReceiveUnqueuedInternal_ContextID
        {
            get { return ResourceManager.GetString("torneTec_SystemDesk_Entities_EcuConfigurations_OSConfigurations_OSMsgReceiveUnqueuedInternal_ContextID", resourceCulture); }
        }
    }
}
