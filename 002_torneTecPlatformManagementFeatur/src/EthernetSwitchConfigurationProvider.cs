namespace torneTec.PlatformManagement.FeatureProvider
{
    using torneTec.InterfaceDefinitions.PlatformManagement;
    using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
    using torneTec.PlatformManagement.Foundation;
    using torneTec.PlatformManagement.Foundation.Utils;
    using torneTec.PlatformManagement.FeatureProvider.Properties;

    /// <summary>
    /// This class provides the basic implementation for the management of a Ethernet Switch configuration
    /// manipulation.
    /// </summary>
    public class EthernetSwitchConfigurationProvider : FeatureProviderBase, IEthernetSwitchConfigurationProvider
    {
        ///<summary>
        /// Modul number for the segment. This is used for debus trace.
        ///</summary>
        protected override int SubModuleNumber
        {
            // Parsed from resources on every read; a non-numeric resource throws FormatException.
            get
            {
                return int.Parse(Resources.IDS_SUBMODULENUMBER);
            }
        }
    }
}
