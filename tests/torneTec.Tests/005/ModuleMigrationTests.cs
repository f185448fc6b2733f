/*
 * Checks that specific module migrations claim a module configuration only for their own
 * definition path together with a matching detected EPD edition.
 */
using torneTec.SystemDesk.Components.EcuConfigurationManager.Migration.Modules;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Migration.Modules.Specific;
using Xunit;

namespace torneTec.Tests.P005
{
    /// <summary>Which specific migration takes a module configuration: by its definition and detected edition.</summary>
    public class ModuleMigrationTests
    {
        [Fact]
        public void SpecificMigrations_AreResponsibleOnlyForTheirDefinitionAndEditions()
        {
            // The same definition path is accepted for Fmi3_33 and refused for Fmi2_33, so the
            // edition decides as well as the path.
            Assert.True(new FmiAd3Migration().IsResponsible("/torneTec_FMI3/FmiAd", EpdVersion.Fmi3_33));
            Assert.False(new FmiAd3Migration().IsResponsible("/torneTec_FMI3/FmiAd", EpdVersion.Fmi2_33));
            // EthMigration accepts Eth when the edition is Undefined and refuses it for ViVa32.
            Assert.True(new EthMigration().IsResponsible("/torneTec_Sim/Eth", EpdVersion.Undefined));
            Assert.False(new EthMigration().IsResponsible("/torneTec_Sim/Eth", EpdVersion.ViVa32));
        }
    }
}
