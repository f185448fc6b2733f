using torneTec.Common.MessageHandler;
using torneTec.Common.Serialization;
using torneTec.DSSerializeLib3;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.FeatureProvider.Properties;
using System;
using System.Collections.Generic;
using System.Xml;
using static torneTec.InterfaceDefinitions.PlatformManagement.PlatformManagementConstants;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// Provider to serialize recent hardware information.
    /// </summary>
    public class SerializeRecentHardwareProvider : IFeatureProvider, IPlatformSerialization, IXDeskCommand
    {
        #region private fields

        private IFeatureManager m_FeatureManager;
        private IPlatformObjectAccess m_PoAccess;
        private XmlElement m_Configuration;
        private ICommandManager m_CommandManager;
        private IMessageHandler m_MsgHandler;
        /// <summary>
        /// The sub-module ID is parsed once per type from a resource string; a non-numeric value
        /// makes the type initializer throw on first use.
        /// </summary>
        private static int s_subModuleID = int.Parse(Resources.IDS_SUBMODULENUMBER);
        private IDSSerializeExt m_spiXMLStream = new XMLSerializeClass();

        #endregion

        #region constructor

        /// <summary>
        /// SerializeRecentHardwareProvider constructor. Sets the m_PoAccess to null.
        /// </summary>
        public SerializeRecentHardwareProvider()
        {
            m_PoAccess = null;
            m_Configuration = null;
            m_FeatureManager = null;
        }
        #endregion

        #region IFeatureProvider

        /// <summary>
        /// Called to create the SerializeRecentHardwareProvider. 
        /// Generates the message handler and registers events for IComponentStateEvents and IAutomationEvents.
        /// </summary>
        /// <param name="featureManager">Object with the IFeatureManager interface.</param>
        /// <param name="configuration">Additional configuration information as a XmlElement structure.</param>
        /// <returns>
        ///  - If PlatformObjectAccess interface is not available, false will be returned. 
        ///  - If the feature manager does not provide the required events, false will be returned.
        /// </returns>
        public bool Create(object featureManager, object configuration)
        {
            m_Configuration = (XmlElement)configuration;
            m_FeatureManager = (IFeatureManager)featureManager;

            m_MsgHandler = MessageHandlerFactory.CreateMessageHandler(s_PlatformManagement, s_subModuleID, GetComponentName());

            //Get interface for Platform ObjectAccess
            m_PoAccess = m_FeatureManager.GetPlatformObjectAccess() as IPlatformObjectAccess;

            // Event handlers are only attached after this check passes, so a failed Create leaves
            // no subscriptions except when it fails at the later interface checks.
            if (null == m_PoAccess)
            {
                return false;
            }

            //register events
            if (m_FeatureManager is IComponentStateEvents newStateProvider)
            {
                newStateProvider.OnStartupCompleted += poStates_OnStartupCompleted;
                newStateProvider.OnShutDownRequest += poStates_OnShutDownRequest;
            }
            else
            {
                // At this point the message handler and platform access are already set, but
                // nothing has been subscribed yet.
                return false;
            }

            if (m_FeatureManager is IAutomationEvents automationProvider)
            {
                automationProvider.AutomationStartUp += FeatureManager_AutomationStartUp;
                automationProvider.AutomationShutDown += FeatureManager_AutomationShutDown;
            }
            else
            {
                // Returning false here leaves the startup and shutdown handlers already attached
                // to the feature manager.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Called to get the feature itself.
        /// </summary>
        public object Feature
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// If the feature manager is not available, the method returns the invalid component error code.
        /// </summary>
        /// <returns>0 in case of success and error code if any error occurs.</returns>
        public long VerifyConfiguration()
        {
            if (null == m_FeatureManager)
            {
                // 2 is returned as the error code whenever Create has not set the feature manager
                // or a shutdown has cleared it.
                return 2L;
            }

            return 0L;
        }
        #endregion

        #region public methods

        /// <summary>
        /// Deserializes recent hardware information.
        /// </summary>
        /// <param name="stream">not used</param>
        /// <returns>true on success, otherwise false.</returns>
        public bool Deserialize(object stream)
        {
            if (null != m_PoAccess)
            {
                // Recent hardware is not read from the file here; a fresh platform search rebuilds
                // it, so the stream argument is never used.
                m_PoAccess.SearchPlatforms(true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Serializes recent hardware information.
        /// </summary>
        /// <param name="stream">not used</param>
        /// <returns>true on success, otherwise false.</returns>
        public bool Serialize(object stream)
        {
            if (null != m_PoAccess)
            {
                String strRecentHardWare = Environment.GetEnvironmentVariable("TORNETEC_CONFIG");
                // The path is the TORNETEC_CONFIG folder plus a fixed file name; if the variable
                // is unset the result is the bare relative name "\RecentHardware.xml".
                strRecentHardWare += "\\RecentHardware.xml";

                if (null != m_spiXMLStream)
                {
                    try
                    {
                        // The transaction flag asks the stream to commit the file as a whole, and
                        // any exception from open, write or close is swallowed, so a failed write
                        // still returns true and shutdown continues.
                        m_spiXMLStream.OpenStream(StreamMode.CreateFileWrite | StreamMode.UseTransaction, strRecentHardWare);
                        m_PoAccess.Serialize(m_spiXMLStream);
                        m_spiXMLStream.CloseStream();
                    }
                    catch (Exception)
                    {
                    }
                }
                return true;
            }
            return false;
        }
        #endregion

        #region Event handlers

        /// <summary>
        /// Handles IAutomationEvents.AutomationStartUp(). Deserializes recent hardware information.
        /// </summary>
        void FeatureManager_AutomationStartUp()
        {
            Deserialize(null);
        }

        /// <summary>
        /// Handles IAutomationEvents.AutomationShutDown(). Serializes recent hardware information.
        /// </summary>
        void FeatureManager_AutomationShutDown()
        {
            // Serializing first matters because the references cleared below are needed for the
            // write; a later shutdown event then finds m_PoAccess null and skips a second write.
            Serialize(null);
            m_FeatureManager = null;
            m_PoAccess = null;
            m_CommandManager = null;
        }

        /// <summary>
        /// Handles IComponentStateEvents.OnStartupCompleted. Registers the remove recent hardware command and Deserializes recent hardware information.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">not used</param>
        private void poStates_OnStartupCompleted(object sender, ComponentStateEventArgs e)
        {
            // The command is registered only after startup completes, when the coordinator's
            // command manager can be reached.
            m_CommandManager = m_FeatureManager.Coordinator.CommandManager as ICommandManager;
            m_CommandManager.Register(CommandId.ID_REMOVERECENTHARDWARE, this);
            Deserialize(null);
        }

        /// <summary>
        /// Handles IComponentStateEvents.OnShutDownRequest. Serializes recent hardware information and unregisters the remove recent hardware command.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">not used</param>
        public void poStates_OnShutDownRequest(object sender, ComponentStateEventArgs e)
        {
            // Serialize must run before the fields are cleared below, because it returns false and
            // writes nothing once m_PoAccess is null.
            Serialize(null);
            // m_CommandManager is set only in the startup-completed handler and cleared on
            // automation shutdown, so it may be null here.
            m_CommandManager?.Unregister(CommandId.ID_REMOVERECENTHARDWARE, this);
            m_CommandManager = null;
            m_FeatureManager = null;
            m_PoAccess = null;
        }

        /// <summary>
        /// Handles IXDeskCommand.OnCommand(). Calls Deserialize() to update recent hardware information.
        /// </summary>
        /// <param name="itemId">menu item ID</param>
        public void OnCommand(int itemId)
        {
            // This command triggers a new platform search rather than removing entries directly.
            if (itemId == (int)CommandId.ID_REMOVERECENTHARDWARE)
            {
                Deserialize(null);
            }
        }

        /// <summary>
        /// Sets appropriate values for the specified menu item.
        /// </summary>
        /// <param name="itemId">Menu item ID as defined in <see cref="T:CommandIDs"/>.</param>
        /// <param name="itemEnable">[out] Menu items can be enabled or disabled.</param>
        /// <param name="itemCheck">[out] Menu items can be checked.</param>
        /// <param name="itemRadio">[out] Menu items can use radiobullets instead of check marks.</param>
        /// <param name="itemText">[out] Menu items can use dynamic text.</param>
        public void OnUpdateCommandUi(int itemId, out bool itemEnable, out int itemCheck, out bool itemRadio, out string itemText)
        {
            itemCheck = 0;
            itemEnable = false;
            itemRadio = false;
            itemText = null;

            // Everything defaults to disabled, so the command stays off after shutdown has cleared
            // m_PoAccess and for any other item ID.
            if ((null != m_PoAccess) && (itemId == (int)CommandId.ID_REMOVERECENTHARDWARE))
            {
                // The -1 argument is passed through unchanged; if the result is not a Dictionary,
                // the cast yields null and the command stays disabled.
                Dictionary<string, IPlatformObject> ModuleByTypes = m_PoAccess.GetPlatformObjectsByType((int)TypeIDs.eModuleTypeId.eTypeModule, -1) as Dictionary<string, IPlatformObject>;
                if (null != ModuleByTypes)
                {
                    bool bAccessRight = true;
                    // The command is enabled only when every module is active; one inactive module
                    // disables it, and an empty module list leaves it enabled.
                    foreach (IPlatformSeeker poSeeker in ModuleByTypes.Values)
                    {
                        // Each value is enumerated as IPlatformSeeker and then cast to
                        // IPlatformObject, so every module object must implement both interfaces
                        // or the loop throws.
                        if (false == ((IPlatformObject)poSeeker).PoActive)
                        {
                            bAccessRight = false;
                            break;
                        }
                    }
                    if (bAccessRight)
                    {
                        itemEnable = true;
                    }
                }
            }
        }
        #endregion
    }
}
