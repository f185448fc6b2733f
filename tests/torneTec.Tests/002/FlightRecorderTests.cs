/*
 * Runs the flight recorder upload through Part002.FlightRecorder on a MicroAutoBox platform, with
 * the dialog replaced by a callback that receives it and returns the result. Host gives each test
 * its own temp recorder folder holding one CSV file, plus a destination path under it that does
 * not exist yet.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using FeatureManagerStandIn;
using PlatformStandIn;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.Foundation;
using Xunit;
using Part002 = torneTec.Examples.Part002;

namespace torneTec.Tests.P002
{
    /// <summary>J5 USB flight recorder, as the context menu opens it on a stand-in platform.</summary>
    public class FlightRecorderTests
    {
        private static (FeatureManager, Platform, string) Host()
        {
            var host = new FeatureManager();
            var features = new XmlDocument();
            features.LoadXml("<Features><Feature Name='FlightRecorderProvider' Type='" + typeof(PlatformManagement.FeatureProvider.FlightRecorderProvider).AssemblyQualifiedName + "'/></Features>");
            Assert.Empty(host.LoadFeatures(features));
            host.Startup();
            var platform = new Platform("MicroAutoBox");
            host.RegisterPlatform(platform);
            // Set after registration and made unique with a GUID, so repeated or parallel runs
            // never share recorder files.
            platform.FlightRecorderFolder = Path.Combine(Path.GetTempPath(), "p002fr" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(platform.FlightRecorderFolder);
            File.WriteAllText(Path.Combine(platform.FlightRecorderFolder, "rec_0001.csv"), "time;speed");
            return (host, platform, Path.Combine(platform.FlightRecorderFolder, "uploaded"));
        }

        [Fact]
        public void Recorded_files_are_uploaded_into_the_destination_folder()
        {
            var (host, platform, dest) = Host();
            Part002.FlightRecorder(host, platform, dlg => { dlg.Model.Destination = dest; return dlg.Model.Upload(dlg.Model.Files); });
            Assert.Equal("time;speed", File.ReadAllText(Path.Combine(dest, "rec_0001.csv")));
            // A finished upload leaves no transaction behind in the host.
            Assert.Empty(host.Transactions);
        }

        [Fact]
        public void The_dialog_does_not_open_while_another_transaction_runs_on_the_platform()
        {
            var (host, platform, dest) = Host();
            // An Active Download transaction on MicroAutoBox must keep the callback, and with it
            // the dialog, from running at all.
            var download = new Transaction(TransactionType.Download) { State = TransactionState.Active };
            download.AffectedPlatforms["MicroAutoBox"] = "MicroAutoBox";
            host.Transactions[Guid.NewGuid()] = download;
            bool shown = false;
            Part002.FlightRecorder(host, platform, dlg => { shown = true; return dlg.Model.Files; });
            Assert.False(shown);
        }
    }
}
