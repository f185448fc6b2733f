/*
 * Builds a throwaway target modules root in the temp folder and points SimulatorCore.TsmRoot at it
 * the first time Root is read. The config file lists one module whose myC and cc values, x86 and
 * gcc, name the SrcFiles folder holding its TargetConfig.xml. That file describes a single 16-bit
 * base type. Because the work runs in a static field initializer it happens once per process, so a
 * test needing the root must touch Root before asking the core for configurations.
 */
using System;
using System.IO;
using torneTec.Veos.Common.Libraries.VeosCore;

namespace torneTec.Tests.P062
{
    /// <summary>
    /// The target modules installation of the test process (the TSM root is process-wide): one
    /// target simulation module HostPC with gcc 9.0 and its target configuration.
    /// </summary>
    public static class TargetModules
    {
        public static readonly string Root = Create();

        private static string Create()
        {
            string root = Path.Combine(Path.GetTempPath(), "veos-tsm-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "config"));
            File.WriteAllText(Path.Combine(root, "config", "SimulatorTsmConfigurations.xml"),
                "<OsimTsmConfigurations><TargetSimulationModule name=\"HostPC_gcc\">"
                + "<description>Host PC with gcc</description><targetBoard>HostPC</targetBoard><myC>x86</myC>"
                + "<cc>gcc</cc><ccVersion>9.0</ccVersion><exeFileExtension>.elf</exeFileExtension>"
                + "<mapFileExtension>.map</mapFileExtension><lstFileExtension>.lst</lstFileExtension>"
                + "<downloadFileExtension>.elf</downloadFileExtension><objFileExtension>.o</objFileExtension>"
                + "<libFileExtension>.a</libFileExtension><symTabParserCfgFile>gcc_symtab.cfg</symTabParserCfgFile>"
                + "<makefileFragment>HostPC_gcc.mk</makefileFragment></TargetSimulationModule></OsimTsmConfigurations>");
            Directory.CreateDirectory(Path.Combine(root, "SrcFiles", "x86", "gcc"));
            File.WriteAllText(Path.Combine(root, "SrcFiles", "x86", "gcc", "TargetConfig.xml"),
                "<ddObj name=\"TargetConfig\"><ddObj name=\"BaseTypes\"><ddObj name=\"UInt16Type\">"
                + "<ddProperty name=\"NumberOfBits\">16</ddProperty><ddProperty name=\"Alignment\">2</ddProperty>"
                + "<ddProperty name=\"ByteOrder\">big_endian</ddProperty><ddProperty name=\"AtomicAccess\">on</ddProperty>"
                + "</ddObj></ddObj></ddObj>");
            // Set only after both files are written, so the core never sees a root without its
            // configuration.
            SimulatorCore.TsmRoot = root;
            return root;
        }
    }
}
