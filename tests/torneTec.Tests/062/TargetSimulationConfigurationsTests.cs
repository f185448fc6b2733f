/*
 * Reads the test module back through the default configuration reader and checks its file
 * extensions and its UInt16 base type against the values TargetModules wrote.
 */
using System.IO;
using System.Linq;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosTypes;
using Xunit;

namespace torneTec.Tests.P062
{
    [Collection("Veos messages")]
    public class TargetSimulationConfigurationsTests
    {
        [Fact]
        public void ATargetSimulationModuleIsReadWithItsBaseTypes()
        {
            // Reading Root runs the TargetModules setup, which sets the TSM root the reader
            // depends on.
            Assert.NotNull(TargetModules.Root);
            var reader = TargetSimulationConfigurations.Default;
            // The name joins targetBoard with cc and ccVersion, giving HostPC, then gcc_9.0, with
            // the platform's separator between them.
            string name = reader.GetTargetSimulationConfigurations().First(n => n.EndsWith("_9.0"));
            Assert.Equal("HostPC" + Path.DirectorySeparatorChar + "gcc_9.0", name);
            ITsmConfiguration tsm = reader.GetConfiguration(name, false);
            Assert.Equal(".map", tsm.MapFileExtension);
            Assert.Equal("gcc_symtab.cfg", tsm.SymTabParserCfgFile);
            ITargetBaseType uint16 = tsm.TargetBaseTypes[BaseType.UInt16Type];
            Assert.Equal(16u, uint16.NumberOfBits);
            Assert.Equal(ByteOrder.BigEndian, uint16.ByteOrder);
            // The configured alignment of 2 comes back as Word, and the AtomicAccess value on
            // comes back as true.
            Assert.Equal(Alignment.Word, uint16.Alignment);
            Assert.True(uint16.AtomicAccess);
        }
    }
}
