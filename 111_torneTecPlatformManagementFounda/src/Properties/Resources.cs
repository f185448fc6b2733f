namespace torneTec.PlatformManagement.Foundation.Properties
{
    /// <summary>The identifiers platform management's parts share.</summary>
    public static class Resources
    {
        /// <summary>The configuration key of a recent hardware entry that asks for a Wake-on-LAN network configuration.</summary>
        public static string Identifier_WakeOnLan_ConfTag => "WakeOnLan";

        /// <summary>The configuration key of a recent hardware entry that names the platform (cluster) the entry belongs to.</summary>
        public static string IDS_CONFIGURATION_TAG_NAME_PLATFORM => "Platform";
    }
}
