namespace torneTec.SetupGen.Helpers.Arp
{
    /// <summary>
    /// The main Add/Remove-Programs entry of an installation: its registry key name under
    /// ...\CurrentVersion\Uninstall and the main product code it belongs to.
    /// </summary>
    public class ArpMainEntry
    {
        public ArpMainEntry()
        {
        }

        public ArpMainEntry(string arpRegistryKeyName, string mainProductCode)
        {
            ArpRegistryKeyName = arpRegistryKeyName;
            MainProductCode = mainProductCode;
        }

        public string ArpRegistryKeyName { get; set; }

        public string MainProductCode { get; set; }
    }
}
