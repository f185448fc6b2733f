using torneTec.SystemDesk.Components.EcuConfigurationManager.Migration;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Migration.Modules;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Migration.Modules.Specific;
using torneTec.SystemDesk.DomainModel.Ecuc;
using Xunit;

namespace torneTec.Tests.P005
{
    /// <summary>How a module configuration's migration is chosen: its detected definition edition and the specific migrations.</summary>
    public class ModuleMigrationTests
    {
        private static EcucModuleConfigurationValues Module(string definitionFile)
        {
            var module = new EcucModuleConfigurationValues("FmiAd", "/torneTec_FMI3/FmiAd");
            module.DefinitionFilename.Set(definitionFile);
            return module;
        }

        [Fact]
        public void UsesTornetecEpd_DetectsTheEditionFromTheDefinitionFile()
        {
            Assert.True(ModuleMigration.UsesTornetecEpd(Module(@"%INSTALL%\Bsw\torneTec_EcuCParamDef_FMI3_3.3.arxml"), false, out var version));
            Assert.Equal(EpdVersion.Fmi3_33, version);
        }

        [Fact]
        public void UsesTornetecEpd_OtherDefinitionFile_IsNoTornetecDefinition()
        {
            Assert.False(ModuleMigration.UsesTornetecEpd(Module(@"C:\Vendor\Can_bswmd.arxml"), false, out var version));
            Assert.Equal(EpdVersion.ViVa32, version);
        }

        [Fact]
        public void SpecificMigrations_AreResponsibleOnlyForTheirDefinitionAndEditions()
        {
            Assert.True(new FmiAd3Migration().IsResponsible("/torneTec_FMI3/FmiAd", EpdVersion.Fmi3_33));
            Assert.False(new FmiAd3Migration().IsResponsible("/torneTec_FMI3/FmiAd", EpdVersion.Fmi2_33));
            Assert.True(new EthMigration().IsResponsible("/torneTec_Sim/Eth", EpdVersion.Undefined));
            Assert.False(new EthMigration().IsResponsible("/torneTec_Sim/Eth", EpdVersion.ViVa32));
        }
    }
}
