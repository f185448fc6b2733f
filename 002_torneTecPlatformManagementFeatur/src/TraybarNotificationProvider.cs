/*
 * Shows tray balloons when platform objects appear or go away. Create requires a feature manager
 * that offers both platform object and platform management events. It then subscribes to new and
 * removed objects and creates a visible tray icon with the product context as tooltip. The
 * handlers read the device name from each object's IDevicePreferences and pass it to
 * ShowTrayNotification. RemoveComponentConnections hides and releases the icon and unsubscribes.
 */
using System;

using System.Windows.Forms;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.Foundation;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// Provider for notify messages in test bench tray
    /// </summary>
    public class TraybarNotificationProvider : FeatureProviderBase, ITraybarProvider
    {
        /// <summary>
        /// Product context read in Create and used as the icon's hover text.
        /// </summary>
        private string m_ProductContext;
        /// <summary>
        /// Created at the end of a successful Create and cleared by Dispose(true); every user
        /// checks it for null.
        /// </summary>
        private NotifyIcon m_trayNotification;
        /// <summary>
        /// Create feature provider object.
        /// </summary>
        /// <param name="featureManager">Feature Manager</param>
        /// <param name="configuration">XML Configuration</param>
        /// <returns></returns>
        public override bool Create(object featureManager, object configuration)
        {
            if (!base.Create(featureManager, configuration))
            {
                return false;
            }
            // Both casts must succeed; if either interface is missing, Create returns false before
            // subscribing or creating the icon.
            IPlatformObjectEvents poStateEvents = FeatureManager as IPlatformObjectEvents;
            IPlaformManagementEvents pmEvents = FeatureManager as IPlaformManagementEvents;
            m_ProductContext = null;
            if (FeatureManager != null && poStateEvents != null && pmEvents != null)
            {
                m_ProductContext = FeatureManager.Coordinator.GetProductContext();
                pmEvents.OnNewPlatformObject += pmEvents_OnNewPlatformObject;
                pmEvents.OnRemovePlatformObject += pmEvents_OnRemovePlatformObject;
            }
            else
            {
                return false;
            }
            // The icon is shown at once with the ConfigurationDesk resource icon; NotifyIcon
            // rejects tooltip text over its length limit with ArgumentException.
            m_trayNotification = new NotifyIcon();
            m_trayNotification.Icon = Properties.Resources.ConfigurationDesk;
            m_trayNotification.Text = m_ProductContext;
            m_trayNotification.Visible = true;
            return true;
        }

        protected override int SubModuleNumber
        {
            get
            {
                return Int32.Parse(torneTec.PlatformManagement.FeatureProvider.Properties.Resources.IDS_SUBMODULENUMBER);
            }
        }

        /// <summary>
        /// Hides and disposes the icon, removes both event subscriptions, then lets the base
        /// disconnect.
        /// </summary>
        protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
        {
            // release notify icon
            m_trayNotification.Visible = false;
            m_trayNotification.Dispose();
            IPlaformManagementEvents pmEvents = FeatureManager as IPlaformManagementEvents;
            if (pmEvents != null)
            {
                pmEvents.OnNewPlatformObject -= pmEvents_OnNewPlatformObject;
                pmEvents.OnRemovePlatformObject -= pmEvents_OnRemovePlatformObject;
            }

            base.RemoveComponentConnections(sender, e);
        }

        /// <summary>
        /// Remove platform object from platform
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pmEvents_OnRemovePlatformObject(object sender, PlatformObjectEventArgs e)
        {
            // A removal uses the device-removed resource text as balloon title and the device name
            // as body; objects without IDevicePreferences produce no balloon.
            if (m_trayNotification != null)
            {
                m_trayNotification.BalloonTipIcon = ToolTipIcon.Info;
                string deviceName = "";
                IDevicePreferences devProps = e.PlatformObject.PoInternalInterfaces as IDevicePreferences;
                if (devProps != null)
                {
                    deviceName = devProps.GetDeviceName();

                    ShowTrayNotification(Properties.Resources.IDS_DEVICEREMOVEDTRAYNOTIFICATION, deviceName);
                }
            }
        }

        /// <summary>
        /// Add platform object to platform
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pmEvents_OnNewPlatformObject(object sender, PlatformObjectEventArgs e)
        {
            if (m_trayNotification != null)
            {
                m_trayNotification.BalloonTipIcon = ToolTipIcon.Info;
                IDevicePreferences devProps = e.PlatformObject.PoInternalInterfaces as IDevicePreferences;
                if (devProps != null)
                {
                    string deviceName = "";
                    deviceName = devProps.GetDeviceName();
                    
                    // Only DS1202CLUSTER and DS1007CLUSTER produce a new-device balloon; other new
                    // objects are ignored even when they have a device name.
                    if (e.PlatformType == Automation.PlatformType.DS1202CLUSTER || e.PlatformType == Automation.PlatformType.DS1007CLUSTER)
                    {
                        ShowTrayNotification(Properties.Resources.IDS_NEWDEVICETRAYNOTIFICATION, deviceName);
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Verify that configuration is loaded
        /// </summary>
        /// <returns></returns>
        public override long VerifyConfiguration()
        {
            // Success needs both the base check and an existing icon, so a Create that returned
            // false fails verification here.
            if (base.VerifyConfiguration() != (long)VerifyStates.verifystate_Success)
                return ((long)VerifyStates.verifystate_Failure);

            if (m_trayNotification == null)
                return ((long)VerifyStates.verifystate_Failure);

            return ((long)VerifyStates.verifystate_Success);
        }

        /// <summary>
        /// Releases the icon only when disposing is true; the base Dispose runs either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                if (m_trayNotification != null)
                {
                    m_trayNotification.Dispose();
                }
                m_trayNotification = null;
                m_ProductContext = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A shown icon is hidden first. Then text and title are set and the icon is shown again
        /// before the balloon is requested, with 2000 as the timeout in milliseconds.
        /// </summary>
        public void ShowTrayNotification(String title, String text)
        {
            if (m_trayNotification != null)
            {
                if (m_trayNotification.Visible == true)
                {
                    m_trayNotification.Visible = false;
                }
                m_trayNotification.BalloonTipText = text;
                m_trayNotification.BalloonTipTitle = title;
                m_trayNotification.Visible = true;
                m_trayNotification.ShowBalloonTip(2000);
            }
        }
    }
}
