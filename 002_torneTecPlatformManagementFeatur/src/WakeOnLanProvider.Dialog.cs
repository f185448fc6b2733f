namespace torneTec.PlatformManagement.FeatureProvider
{
    using System.Net;

    using InterfaceDefinitions = torneTec.InterfaceDefinitions.PlatformManagement;
    using Foundation = torneTec.PlatformManagement.Foundation;
    using BasicControls = torneTec.PlatformManagement.BasicControls;

    /// <summary>The Wake-on-LAN dialog of the provider.</summary>
    public sealed partial class WakeOnLanProvider
    {
        /// <summary>
        /// Shows the Wake-on-LAN dialog on a copy of the recent hardware: the nodes that can be woken,
        /// whose magic packets go to the address and port of the Wake-on-LAN settings (the broadcast
        /// address and port 9 when none is set). The dialog's size and place are kept.
        /// </summary>
        void ShowNewDialog() {
            DestroyDialog();
            CreateRecentHwAccess(null);

            var settings = FeatureManager as InterfaceDefinitions.Internal.IProductSettingsProviderInternal;
            string address = IPAddress.Broadcast.ToString();
            int port = InterfaceDefinitions.PlatformManagementSettings.DefaultValueSettingWakeOnLanPort;
            if (settings != null) {
                address = (string)settings.ReadSetting(InterfaceDefinitions.PlatformManagementSettings.SectionWakeOnLan, InterfaceDefinitions.PlatformManagementSettings.SettingWakeOnLanAddress, address, typeof(string));
                port = (int)settings.ReadSetting(InterfaceDefinitions.PlatformManagementSettings.SectionWakeOnLan, InterfaceDefinitions.PlatformManagementSettings.SettingWakeOnLanPort, port, typeof(int));
            }

            model = new BasicControls.ViewModels.WakeOnLanViewModel(GetItems(), new IPEndPoint(IPAddress.Parse(address), port));
            model.SetView(new BasicControls.Views.WakeOnLanDialog());
            Foundation.Utils.DialogUserSettingsHelper.ReadSettings(model.View, settings,
                InterfaceDefinitions.PlatformManagementSettings.SectionGui,
                InterfaceDefinitions.PlatformManagementSettings.SettingWakeOnLanDlgSize,
                InterfaceDefinitions.PlatformManagementSettings.SettingWakeOnLanDlgLocation);
            try {
                model.View.ShowDialog();
            }
            finally {
                DestroyDialog();
            }
        }
    }
}
