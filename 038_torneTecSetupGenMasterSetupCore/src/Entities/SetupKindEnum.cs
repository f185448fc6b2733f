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
        Upgradable
    }
}
