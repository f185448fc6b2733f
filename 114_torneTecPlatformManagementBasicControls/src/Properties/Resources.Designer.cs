namespace torneTec.PlatformManagement.BasicControls.Properties
{
    /// <summary>A strongly-typed resource class, for looking up localized strings, etc.</summary>
    public static partial class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("torneTec.PlatformManagement.BasicControls.Properties.Resources", typeof(Resources).Assembly));

        internal static global::System.Globalization.CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        /// <summary>Looks up a localized string similar to DS6001.</summary>
        public static string Identifier_DSNumber_RTPC => ResourceManager.GetString("Identifier_DSNumber_RTPC", resourceCulture);

        /// <summary>Looks up a localized string similar to Wake on LAN.</summary>
        public static string WakeOnLan_Title => ResourceManager.GetString("WakeOnLan_Title", resourceCulture);

        /// <summary>Looks up a localized string similar to Wake.</summary>
        public static string WakeOnLan_Wake => ResourceManager.GetString("WakeOnLan_Wake", resourceCulture);

        /// <summary>Looks up a localized string similar to Close.</summary>
        public static string WakeOnLan_Close => ResourceManager.GetString("WakeOnLan_Close", resourceCulture);

        /// <summary>Looks up a localized string similar to Platform.</summary>
        public static string WakeOnLan_Column_Platform => ResourceManager.GetString("WakeOnLan_Column_Platform", resourceCulture);

        /// <summary>Looks up a localized string similar to Node.</summary>
        public static string WakeOnLan_Column_Node => ResourceManager.GetString("WakeOnLan_Column_Node", resourceCulture);

        /// <summary>Looks up a localized string similar to MAC address.</summary>
        public static string WakeOnLan_Column_MAC => ResourceManager.GetString("WakeOnLan_Column_MAC", resourceCulture);

        /// <summary>Looks up a localized string similar to Search for platforms on startup.</summary>
        public static string Settings_SeekOnStartup => ResourceManager.GetString("Settings_SeekOnStartup", resourceCulture);

        /// <summary>Looks up a localized string similar to Search the network for new platforms.</summary>
        public static string Settings_SeekNetwork => ResourceManager.GetString("Settings_SeekNetwork", resourceCulture);

        /// <summary>Looks up a localized string similar to Search for platforms on automated startup.</summary>
        public static string Settings_SeekOnAutomatedStartup => ResourceManager.GetString("Settings_SeekOnAutomatedStartup", resourceCulture);

        /// <summary>Looks up a localized string similar to Search the network on automated startup.</summary>
        public static string Settings_SeekNetworkOnAutomatedStartup => ResourceManager.GetString("Settings_SeekNetworkOnAutomatedStartup", resourceCulture);

        /// <summary>Looks up a localized string similar to Display platform message dialogs.</summary>
        public static string Settings_DisplayMessageDialogs => ResourceManager.GetString("Settings_DisplayMessageDialogs", resourceCulture);

        /// <summary>Looks up a localized string similar to Display the platform state overview.</summary>
        public static string Settings_DisplayStateOverview => ResourceManager.GetString("Settings_DisplayStateOverview", resourceCulture);

        /// <summary>Looks up a localized string similar to Use the platform management service.</summary>
        public static string Settings_UsePmService => ResourceManager.GetString("Settings_UsePmService", resourceCulture);
    }
}
