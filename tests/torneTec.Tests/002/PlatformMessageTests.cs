/*
 * Checks that AsyncPlatformMessageProvider collects messages platforms report and writes them to
 * the console in one context, with a sub-context per platform. The provider is created by type
 * name with message dialogs switched off, and Console.Out is swapped for a StringWriter for the
 * test and restored in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using FeatureManagerStandIn;
using PlatformStandIn;
using Xunit;

namespace torneTec.Tests.P002
{
    /// <summary>The messages platforms report on their own, submitted in contexts by the asynchronous message provider.</summary>
    public class PlatformMessageTests
    {
        [Fact]
        public void Messages_reported_together_are_logged_under_one_context_with_one_context_per_platform()
        {
            var host = new FeatureManager();
            var config = new XmlDocument().CreateElement("Feature");
            config.InnerXml = "<ShowMessageDialogs>0</ShowMessageDialogs>";
            Assert.NotNull(host.CreateFeature("Async", "torneTec.PlatformManagement.FeatureProvider.AsyncPlatformMessageProvider, torneTec.PlatformManagement.FeatureProvider", config));
            host.Startup();
            var console = Console.Out;
            var log = new StringWriter();
            Console.SetOut(log);
            try
            {
                var a = Platform.FromXml(new System.Xml.Linq.XElement("Platform", new System.Xml.Linq.XAttribute("Name", "RigA")));
                var b = Platform.FromXml(new System.Xml.Linq.XElement("Platform", new System.Xml.Linq.XAttribute("Name", "RigB")));
                // Reports alternate between platforms: RigA, then RigB, then RigA again.
                a.Report("first");
                b.Report("second");
                a.Report("third");
                // Fixed 6.5 second wait; the checks below read only what the provider has written
                // by then.
                Thread.Sleep(6500);
                var lines = log.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).ToList();
                // One header line, then each platform's name line followed by its messages in
                // report order, with RigA, which reported first, ahead of RigB.
                Assert.Equal(6, lines.Count);
                Assert.Contains("::59", lines[0]);
                Assert.EndsWith(": RigA", lines[1]);
                Assert.EndsWith(": first", lines[2]);
                Assert.EndsWith(": third", lines[3]);
                Assert.EndsWith(": RigB", lines[4]);
                Assert.EndsWith(": second", lines[5]);
            }
            finally
            {
                Console.SetOut(console);
            }
        }
    }
}
