/*
 * Builds the platform management general settings page, with the visibility of each setting
 * controlled by XML configuration. Create first runs the base setup, then reads the
 * configuration's child elements into boolean flags, and only after that constructs the view model
 * with those flags, so this order matters. If the configuration turns off property page support,
 * Create reports failure and leaves UserControl and OptionsPage null.
 */
using System;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.BasicControls.ViewModels;
using torneTec.PlatformManagement.BasicControls.Views;
using torneTec.PlatformManagement.Foundation;
using System.Xml;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <inheritdoc cref="ISettingsPageProvider" />
    public class PlatformManagementGeneralSettingsPageProvider : FeatureProviderBase, ISettingsPageProvider
    {
        private PlatformManagementGeneralSettingsPage page;
        private PlatformManagementGeneralSettingsPageViewModel model;
        /// <summary>
        /// These are the defaults when the configuration omits a setting: the state overview and PM
        /// service settings are hidden, the others are visible, and property page support is on.
        /// </summary>
        private bool isStateOverviewSettingVisible = false;
        private bool isUsePmServiceSettingVisible = false;
        private bool isPropertyPageSupported = true;
        private bool isSeekNetworkPlatformsOnStartupSettingVisible = true;
        private bool isInitialSearchToolAutomationSettingVisible = true;
        private bool isSeekNetworkPlatformsOnAutomatedStartupSettingVisible = true;
        private bool isMessageDialogSettingVisible = true;

        #region ISettingsPageProvider

        /// <inheritdoc />
        public object UserControl => page;

        /// <inheritdoc />
        public torneTec.Common.OptionsPages.IOptionsPage OptionsPage => model;

        /// <inheritdoc />
        protected override int SubModuleNumber =>
            int.Parse(Properties.Resources.IDS_SUBMODULENUMBER);

        /// <inheritdoc />
        public override bool Create(object featureManager, object configuration)
        {
            var success = base.Create(featureManager, configuration);

            if (success)
            {
                // Must run before the view model is constructed, because the model receives the
                // flags only through its constructor.
                ReadConfiguration();

                if (isPropertyPageSupported)
                {
                    // Create page model
                    model =
                        new PlatformManagementGeneralSettingsPageViewModel(FeatureManager, isSeekNetworkPlatformsOnStartupSettingVisible, isInitialSearchToolAutomationSettingVisible, isSeekNetworkPlatformsOnAutomatedStartupSettingVisible, isMessageDialogSettingVisible, isStateOverviewSettingVisible, isUsePmServiceSettingVisible);

                    // Create page
                    page = new PlatformManagementGeneralSettingsPage();

                    // Associate page and page model
                    model.SetView(page);
                }
                else
                {
                    // The base setup succeeded, yet Create reports false because the page is
                    // configured as unsupported.
                    success = false;
                }
            }

            return success;
        }

        private void ReadConfiguration()
        {
            // With no configuration, all flags keep their defaults.
            if (Configuration != null)
            {
                foreach (XmlNode node in Configuration.ChildNodes)
                {
                    // Each recognized element name sets one flag, and unknown names are ignored; a
                    // repeated element overwrites the earlier value, so the last one wins.
                    switch (node.Name)
                    {
                        case "StateOverviewSetting":
                            // Values are integers: "0" gives false and any other integer, for
                            // example "2", gives true; text that is not an integer, such as
                            // "true", makes Int32.Parse throw out of Create.
                            isStateOverviewSettingVisible = Convert.ToBoolean(Int32.Parse(node.InnerText));
                            break;
                        case "SeekNetworkSetting":
                            isSeekNetworkPlatformsOnStartupSettingVisible = Convert.ToBoolean(Int32.Parse(node.InnerText));
                            break;
                        case "MessageDialogSetting":
                            isMessageDialogSettingVisible = Convert.ToBoolean(Int32.Parse(node.InnerText));
                            break;
                        case "PropertyPageSupported":
                            isPropertyPageSupported = Convert.ToBoolean(Int32.Parse(node.InnerText));
                            break;
                        case "UsePmServiceSetting":
                            isUsePmServiceSettingVisible = Convert.ToBoolean(Int32.Parse(node.InnerText));
                            break;
                        case "InitialSearchToolAutomationSettingEnabled":
                            isInitialSearchToolAutomationSettingVisible = Convert.ToBoolean(Int32.Parse(node.InnerText));
                            break;
                        // This element name sets the flag for seeking network platforms on
                        // automated startup, not a flag with a matching name.
                        case "InitialFullScanToolAutomationSettingEnabled":
                            isSeekNetworkPlatformsOnAutomatedStartupSettingVisible = Convert.ToBoolean(Int32.Parse(node.InnerText));
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        #endregion
    }
}
