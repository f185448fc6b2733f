/*
 * Drives the platform verification providers directly. Create builds a feature configuration with
 * StartTimer and ShowMessageDialogs set to 0, and loads the provider type from the FeatureProvider
 * assembly by name. Rig builds a platform whose board is connected but carries an Overtemperature
 * error and whose CAN interface has no states. The first test captures console output over five
 * calls to VerifyAndCheckError. The second checks that the driver attribute decides
 * AreClibBasedPlatformsSupported.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using FeatureManagerStandIn;
using PlatformStandIn;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.FeatureProvider;
using Xunit;

namespace torneTec.Tests.P002
{
    /// <summary>The periodic verification of the registered platforms.</summary>
    public class VerificationTests
    {
        /// <summary>
        /// The driver is pasted into the attribute unescaped, so it must not contain a single
        /// quote.
        /// </summary>
        private static XElement Rig(string driver) =>
            XElement.Parse("<Platform Name='Rig' Type='DS1202' Driver='" + driver + "' States='Connected'>" +
                           "<Node Type='ProcessorBoard' Text='Board' States='Connected' Error='Overtemperature'>" +
                           "<Node Type='Interface' Text='CAN' States='' /></Node></Platform>");

        private static object Create(FeatureManager host, string type)
        {
            var config = new XmlDocument().CreateElement("Feature");
            // With these values the test itself calls VerifyAndCheckError for each round.
            config.InnerXml = "<StartTimer>0</StartTimer><ShowMessageDialogs>0</ShowMessageDialogs>";
            return host.CreateFeature("Verify", "torneTec.PlatformManagement.FeatureProvider." + type + ", torneTec.PlatformManagement.FeatureProvider", config);
        }

        [Fact]
        public void Each_round_reports_lost_hardware_and_every_fifth_round_the_hardware_in_error()
        {
            var host = new FeatureManager();
            var provider = (IVerifyCheckErrorProvider)Create(host, "VerifyAndCheckErrorProvider");
            host.Startup();
            host.RegisterPlatform(Platform.FromXml(Rig("Master")));
            // The console writer is swapped for a StringWriter and restored in finally, even if a
            // round throws.
            var console = Console.Out;
            var log = new StringWriter();
            Console.SetOut(log);
            try
            {
                for (int round = 0; round < 5; round++)
                {
                    provider.VerifyAndCheckError(null);
                }
            }
            finally
            {
                Console.SetOut(console);
            }

            // The log is split on NewLine with empty entries dropped, so each element is one
            // reported line.
            var lines = log.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // The CAN node with empty States counts as not connected in every round, giving 5
            // lines for 5 rounds. The board error appears once in those five rounds.
            Assert.Equal(5, lines.Count(l => l.EndsWith("CAN: not connected")));
            Assert.Single(lines, l => l.EndsWith("Board: Overtemperature"));
        }

        [Fact]
        public void Platforms_of_the_XilDp_driver_make_the_class_B_access_supported()
        {
            var host = new FeatureManager();
            var provider = (VerifyAndCheckErrorProvider2)Create(host, "VerifyAndCheckErrorProvider2");
            // Unlike the first test, the platform goes into the PlatformObjectManager before
            // Startup, so the provider finds it already present.
            host.PlatformObjectManager.Add(Platform.FromXml(Rig("XilDp")), true);
            host.Startup();
            Assert.True(provider.AreClibBasedPlatformsSupported);
        }
    }
}
