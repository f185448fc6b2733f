namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    /// <summary>The general settings of platform management and the sizes and places of its dialogs.</summary>
    public static partial class PlatformManagementSettings
    {
        /// <summary>Search the platforms when platform management starts (0/1).</summary>
        public const string SettingInitialSearch = "InitialSearch";

        /// <summary>Search the network for new platforms at that search (0/1).</summary>
        public const string SettingInitialFullScan = "InitialFullScan";

        /// <summary>Search the platforms when an automation client starts platform management (0/1).</summary>
        public const string SettingInitialSearchToolAutomation = "InitialSearchToolAutomation";

        /// <summary>Search the network at that automated start (0/1).</summary>
        public const string SettingInitialFullScanToolAutomation = "InitialFullScanToolAutomation";

        /// <summary>Show the platforms' messages as dialogs (0/1).</summary>
        public const string SettingDisplayMessageDialogs = "DisplayMessageDialogs";

        /// <summary>The version of the platform automation interface used.</summary>
        public const string SettingPlatformAutomationAPIVersion = "PlatformAutomationAPIVersion";

        /// <summary>The versions of the platform automation interface to choose from, separated by ';'.</summary>
        public const string SettingSupportedAutomationAPIVersion = "SupportedAutomationAPIVersions";

        /// <summary>Work through the platform management service (0/1).</summary>
        public const string SettingUsePmService = "UsePmService";

        /// <summary>Show the platforms' state overview (0/1).</summary>
        public const string SettingDisplayStateOverview = "DisplayPlatformStateOverview";

        public const string SettingWakeOnLanDlgSize = "WakeOnLanDlgSize";

        public const string SettingWakeOnLanDlgLocation = "WakeOnLanDlgLocation";

        /// <summary>The section of the Wake-on-LAN settings.</summary>
        public const string SectionWakeOnLan = "WakeOnLan";

        /// <summary>The address the Wake-on-LAN magic packets are sent to (the subnet's broadcast address).</summary>
        public const string SettingWakeOnLanAddress = "BroadcastAddress";

        /// <summary>The UDP port the magic packets are sent to.</summary>
        public const string SettingWakeOnLanPort = "Port";

        public const int DefaultValueSettingWakeOnLanPort = 9;

        /// <summary>The section of the data acquisition settings.</summary>
        public const string SectionDataAcquisition = "DataAcquisition";
    }

    /// <summary>A processing unit of a platform (one of PlatformInterfaces.IProcessingUnitOwningPlatform's) with its register info.</summary>
    public interface IProcessingUnit
    {
        IPlatformRegisterInfo RegisterInfo { get; }

        bool IsConnected { get; }
    }
}
