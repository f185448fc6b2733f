/*
 * Runs the GigaLink topology check feature in a host and returns the merged Topology.inf it
 * writes. Check creates the feature and confirms its menu item is disabled while no platforms
 * exist. It then registers one motion platform per topology file, points TORNETEC_CONFIG at a
 * fresh temporary directory, invokes the command and reads the output. The variable and the
 * directory are removed in finally. The environment variable is process-wide, so it holds only
 * while the command runs.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using FeatureManagerStandIn;
using PlatformStandIn;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using Xunit;

namespace torneTec.Tests.P002
{
    /// <summary>The GigaLink topology check: the motion platforms' topologies merged into Topology.inf.</summary>
    public class TopologyTests
    {
        /// <summary>
        /// Same upward directory search as in the other test classes, run again on every call.
        /// </summary>
        private static string Examples()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "examples", "002")))
                dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, "examples", "002");
        }

        private static string Check(params string[] topologyFiles)
        {
            var host = new FeatureManager();
            Assert.NotNull(host.CreateFeature("Check", "torneTec.PlatformManagement.FeatureProvider.CheckGigalinkTopologiesProvider, torneTec.PlatformManagement.FeatureProvider", new XmlDocument().CreateElement("Feature")));
            host.Startup();
            var check = (IContextMenuInvoke)host.GetFeature("Check");
            // No platform is registered yet, so the item must be disabled.
            Assert.False(check.GetMenuItemEnabled(null, "Platform", null, 37, 0));
            for (int i = 0; i < topologyFiles.Length; i++)
            {
                // Platforms are named Motion1, Motion2 and so on in file order, and that order
                // decides the entries of the MPSystems section.
                host.RegisterPlatform(Platform.FromXml(new XElement("Platform", new XAttribute("Name", "Motion" + (i + 1)),
                    new XAttribute("Type", "MotionPlatform"), new XAttribute("TopologyFile", topologyFiles[i]))));
            }

            // The GUID in "N" format is 32 hex digits with no dashes, which gives every call its
            // own directory name.
            string dir = Path.Combine(Path.GetTempPath(), "p002topo" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Set just before the command runs so that Topology.inf is written into dir.
            Environment.SetEnvironmentVariable("TORNETEC_CONFIG", dir);
            try
            {
                Assert.True(check.GetMenuItemEnabled(null, "Platform", null, 37, 0));
                check.InvokeMenuCommand("Platform", null, 37, 0);
                // The file is read before finally deletes the directory.
                return File.ReadAllText(Path.Combine(dir, "Topology.inf"));
            }
            finally
            {
                // Passing null removes the variable from the process environment.
                Environment.SetEnvironmentVariable("TORNETEC_CONFIG", null);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void The_motion_platforms_topologies_are_merged_with_one_MPSystems_section()
        {
            string merged = Check(Path.Combine(Examples(), "motion1.ini"), Path.Combine(Examples(), "motion2.ini"));
            // The MPSystems section comes first, with one line per platform in registration order.
            Assert.StartsWith("[MPSystems]" + Environment.NewLine + "Motion1=Board1" + Environment.NewLine + "Motion2=Board2", merged);
            Assert.Contains("[Board1]", merged);
            Assert.Contains("GigaLink1=Motion1.Board1.GigaLink0", merged);
        }

        [Fact]
        public void A_platform_without_topology_is_left_out_and_the_others_are_still_written()
        {
            // missing.ini has no topology, so only that platform is left out and the Board2
            // section is never written.
            string merged = Check(Path.Combine(Examples(), "motion1.ini"), Path.Combine(Examples(), "missing.ini"));
            Assert.Contains("Motion1=Board1", merged);
            Assert.DoesNotContain("[Board2]", merged);
        }
    }
}
