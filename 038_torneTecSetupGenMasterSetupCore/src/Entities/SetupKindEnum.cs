using torneTec.SetupGen.MasterSetup.Core.Interfaces;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    public enum SetupKindEnum
    {
        /// <summary>
        /// Setup kinds that a product reference can have; NOMSI stands for products without any MSI
        /// package.
        /// </summary>
        BOOTSTRAPPER,
        GR,
        NOMSI,
        Upgradable,
        // Members the master setup session (037) and the dialog configuration (039) use.
        GraphicalMFInstaller,
        MsiSetup,
        VersionBased
    }
}
