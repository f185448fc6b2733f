using System;
using System.Windows.Forms;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.HostCoreServer.DeviceListProvider;


namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// The classes offers the device filter function to the platform manager.
    /// </summary>
    public class DeviceFilterProvider : IFeatureProvider, IXDeskCommand
    {

        // command id of the configure device filter command
        private const int ID_CONFIGURE_DEVICE_FILTER = 41000;

        // make the related aspect interfaces available for use
        IFeatureManager  m_FeatureManager;
        ICommandManager  m_CommandManager;

        // make the interface of the associated device list provider available
        IDeviceListProvider m_DeviceListProvider;

        // File system configuration directory
        string m_ConfigurationDirectory;

        // Application details
        string m_AppName;
        string m_AppVersion;

        // Object factory interfaces
        IObjectFactory m_ObjFactory;

        #region IFeatureProvider interface implementation

        /// <summary>
        /// This method can be used to verify the configuration
        /// of a feature container.
        /// </summary>
        public long VerifyConfiguration()
        {
            if ((null == m_FeatureManager) ||
                (null == m_DeviceListProvider) ||
                (null == m_ConfigurationDirectory))
            {
                return (long)VerifyResult.vrConfigurationError;
            }
            else
            {
                return (long)VerifyResult.vrOk;
            }

        }

        public bool Create(Object featureManager, Object configuration)
        {
            m_FeatureManager = featureManager as IFeatureManager;
            m_ObjFactory = m_FeatureManager as IObjectFactory;

            //retrieve context information
            string ctx = null;
            // Without a feature manager neither the product context nor the events below can be
            // reached, so creation fails here before anything is subscribed.
            if ((object)m_FeatureManager != null)
                ctx = m_FeatureManager.Coordinator.GetProductContext();
            else
                return false;

            // Startup and shutdown events are required, because the filter is loaded and the menu
            // command registered only from them; without them creation fails.
            IComponentStateEvents iEvents = (m_FeatureManager as IComponentStateEvents);
            if (iEvents != null)
            {
                iEvents.OnStartupCompleted += poStates_OnStartupCompleted;
                iEvents.OnStartShutDown += poStates_OnStartShutDown;
            }
            else
            {
                return false;
            }

            // Both event interfaces must be present. When the automation one is missing, the
            // component state handlers above stay subscribed even though false is returned.
            IAutomationEvents iAuto = (m_FeatureManager as IAutomationEvents);
            if (null != iAuto)
            {
                iAuto.AutomationStartUp += FeatureManager_AutomationStartUp;
                iAuto.AutomationShutDown += FeatureManager_AutomationShutDown;
            }
            else
            {
                return false;
            }

            // retrieve the local device list provider instance
            try
            {
                IDeviceListProviderSingleton iProvSingleton = null;
                // A null factory or a null singleton shows up as a NullReferenceException, which
                // the catch below turns into a false return instead of a crash.
                iProvSingleton = m_ObjFactory.CreateFromQualifiedName<IDeviceListProviderSingleton>(
                            ObjectFactoryTypeNames.DeviceListProviderSingleton, false);
                m_DeviceListProvider = iProvSingleton.Instance;

                // With a null context the directory stays null. VerifyConfiguration then reports a
                // configuration error, and every load and save is skipped.
                if (ctx != null)
                {
                    //retrieve user appdata path as the chosen filter location
                    m_AppName = ctx.Substring(0, ctx.IndexOf(" "));
                    // The context is split at its first space into name and version, e.g. "App
                    // 2.1" gives "App" and "2.1". A context with no space makes IndexOf return -1,
                    // so Substring throws ArgumentOutOfRangeException, which none of the catches
                    // below handle.
                    m_AppVersion = ctx.Substring(ctx.IndexOf(" ") + 1, ctx.Length-ctx.IndexOf(" ") - 1);
                    
                    if ((m_AppName != null) && (m_AppVersion != null))
                    {
                        // This builds a per-user, per-name, per-version folder under the roaming
                        // application data folder, so each version keeps its own filter file.
                        m_ConfigurationDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) 
                            + @"\tornetec\" + m_AppName + @"\" + m_AppVersion;
                    }

                    //create directory if not exist
                    if (null != m_ConfigurationDirectory)
                    {
                        if (!System.IO.Directory.Exists(m_ConfigurationDirectory))
                            System.IO.Directory.CreateDirectory(m_ConfigurationDirectory);
                    }
                }
            }
            catch (NullReferenceException)
            {
                return false;
            }
            catch (System.Reflection.AmbiguousMatchException)
            {
                return false;
            }
            catch (MissingMethodException)
            {
                return false;
            }
            catch (System.Reflection.TargetInvocationException)
            {
                return false;
            }
            return true;
        }
                  
        #endregion

        #region private member

        /// <summary>
        /// Function is called when the initialization state machine 
        /// of the platform manager has been shut down. Hence at this
        /// point the platform manager is close to shutdown. 
        /// Here we shut down our feature provider.
        /// </summary>
        private void poStates_OnStartShutDown(object sender, ComponentStateEventArgs e)
        {
            // detach from the component state events
            IComponentStateEvents iEvents = (IComponentStateEvents)m_FeatureManager;
            // The cast above throws rather than yielding null, so this check is reached only when
            // the feature manager was an IComponentStateEvents.
            if (iEvents != null)
            {
                iEvents.OnStartupCompleted -= poStates_OnStartupCompleted;
                iEvents.OnStartShutDown -= poStates_OnStartShutDown;
            }

            //store filter to local file location
            if ((m_DeviceListProvider != null) && (null != m_ConfigurationDirectory))
            {
                try
                {
                    // A failed save is only traced, because shutdown must still go on to
                    // unregister the command and release the references.
                    m_DeviceListProvider.SaveFilterList(m_ConfigurationDirectory + "\\" + Properties.Resources.IDS_DEVICEFILTER_DEFAULTFILTERFILE);
                }
                catch (SystemException st)
                {
                    System.Diagnostics.Trace.WriteLine(st);
                }
            }
            m_DeviceListProvider = null;
            // This assumes startup completed and set the command manager; if shutdown comes first,
            // this line throws a NullReferenceException.
            m_CommandManager.Unregister((CommandId)ID_CONFIGURE_DEVICE_FILTER, this);
            m_FeatureManager = null;
            m_CommandManager = null;
        }

        /// <summary>
        /// Function is called when the initialization state machine 
        /// of the platform manager has been initialized.
        /// </summary>
        private void poStates_OnStartupCompleted(object sender, ComponentStateEventArgs e)
        {
            // register gui commands at the command manager
            m_CommandManager = m_FeatureManager.Coordinator.CommandManager as ICommandManager;
            // Registration waits for startup to complete, since the coordinator's command manager
            // is fetched only at that point.
            m_CommandManager.Register((CommandId)ID_CONFIGURE_DEVICE_FILTER, this);

            //load filter from local file location
            if ((m_DeviceListProvider != null) && (null != m_ConfigurationDirectory))
            {
                try
                {
                    string strFilePath = m_ConfigurationDirectory + "\\" + Properties.Resources.IDS_DEVICEFILTER_DEFAULTFILTERFILE;
                    // A missing file means no filter has been saved yet, and the unfiltered list
                    // is kept.
                    if (System.IO.File.Exists(strFilePath))
                    {
                        m_DeviceListProvider.LoadFilterList(m_ConfigurationDirectory + "\\" + Properties.Resources.IDS_DEVICEFILTER_DEFAULTFILTERFILE);
                        // The loaded list takes effect only once it is applied; the automation
                        // load below never applies it.
                        m_DeviceListProvider.ApplyFilterList();
                    }
                }
                catch (System.IO.FileNotFoundException)
                {
                }
            }
        }

        /// <summary>
        /// Function returns an object as a feature
        /// </summary>
        public Object Feature
        {
            get { return this; }
        }

        /// <summary>
        /// The function loads filter initialization information.
        /// </summary>
        private void FeatureManager_AutomationStartUp()
        {
            if ((m_DeviceListProvider != null) && (null != m_ConfigurationDirectory))
            {
                try
                {
                    // There is no existence check here, so a missing file is absorbed by the
                    // FileNotFoundException catch.
                    m_DeviceListProvider.LoadFilterList(m_ConfigurationDirectory + "\\" + Properties.Resources.IDS_DEVICEFILTER_DEFAULTFILTERFILE);
                }
                catch (System.IO.FileNotFoundException)
                {
                }
            }
                
        }

        /// <summary>
        /// The function saves filter state information.
        /// </summary>
        private void FeatureManager_AutomationShutDown()
        {
            if ((m_DeviceListProvider != null) && (null != m_ConfigurationDirectory))
            {
                try
                {
                    m_DeviceListProvider.SaveFilterList(m_ConfigurationDirectory + "\\" + Properties.Resources.IDS_DEVICEFILTER_DEFAULTFILTERFILE);
                }
                catch (SystemException st)
                {
                    System.Diagnostics.Trace.WriteLine(st);
                }
            }                
        }

        #endregion

        #region IXDeskCommand implementation

        /// <summary>
        /// Function is called when a platform manager menu command is triggered.
        /// </summary>
        public void OnCommand(int itemId)
        {
            // This is the same value as ID_CONFIGURE_DEVICE_FILTER, the only command this provider
            // registers.
            if (itemId == 41000)
            {
                FilterDialog filtdlg = new FilterDialog(m_DeviceListProvider,m_FeatureManager);
                // Any modal display must happen inside the constructor, because the dialog is
                // disposed straight after it is built.
                filtdlg.Dispose();
            }        
        }

        /// <summary>
        /// Function is called before the platform manager shows the context menu.
        /// </summary>
        public void OnUpdateCommandUi(int itemId, out bool itemEnable,
                                      out int itemCheck, out bool itemRadio,
                                      out string itemText)
        {
            // The command is always enabled, unchecked and not a radio item, and its text is null.
            itemCheck = 0;
            itemEnable = true;
            itemRadio = false;
            itemText = null;
        }

        #endregion


    }
}
