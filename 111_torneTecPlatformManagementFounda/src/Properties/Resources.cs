namespace torneTec.PlatformManagement.Foundation.Properties
{
    /// <summary>The identifiers platform management's parts share.</summary>
    public static class Resources
    {
        /// <summary>The configuration key of a recent hardware entry that asks for a Wake-on-LAN network configuration.</summary>
        public static string Identifier_WakeOnLan_ConfTag => "WakeOnLan";
    }
}
