/*
 * Drives platform registration and the recent hardware dialog through Part002 helpers on a host
 * built from examples/002/recenthw.xml. Host starts every test from empty recent hardware by
 * deserializing a temp file holding only <RecentHardware/>, then registers the named platforms.
 * Its flags add the new dialog option or the refresh provider to the feature document before it is
 * loaded. Results are read as "name type state" strings from Part002.RecentHardware and from the
 * platform object manager.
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
    /// <summary>J4 register and recent hardware, with the features of examples/002/recenthw.xml driven by the stand-in host.</summary>
    public class RecentHardwareTests
    {
        private static string Examples(string file)
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "examples", "002")))
                dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, "examples", "002", file);
        }

        /// <summary>Platform management with empty recent hardware and the given platforms registered.</summary>
        private static FeatureManager Host(params string[] registered) => Host(false, registered);

        /// <summary>
        /// The overloads chain to the three-argument form: Host("Rig7") is Host(false, false,
        /// "Rig7"), Host(true) is Host(true, false) with no platforms, and Host(false, true) turns
        /// on refresh only.
        /// </summary>
        private static FeatureManager Host(bool newDialog, params string[] registered) => Host(newDialog, false, registered);

        private static FeatureManager Host(bool newDialog, bool refresh, params string[] registered)
        {
            var host = new FeatureManager();
            var features = new XmlDocument();
            features.Load(Examples("recenthw.xml"));
            if (newDialog)
                features.SelectSingleNode("//Options").InnerXml += "<ShowNewDialog>1</ShowNewDialog>";
            if (refresh)
                features.DocumentElement.InnerXml += "<Feature Name='RefreshInterfaceConnectionProvider' Type='torneTec.PlatformManagement.FeatureProvider.RefreshInterfaceConnectionProvider, torneTec.PlatformManagement.FeatureProvider' />";
            Assert.Empty(host.LoadFeatures(features));
            Part002.ConnectRecentHardware(host);
            host.Startup();
            var empty = Path.GetTempFileName();
            File.WriteAllText(empty, "<RecentHardware/>");
            ((IRecentHardwareAccess2)host.PlatformObjectManager.PlatformRegisterInfoServer.RecentHardware).Deserialize(empty);
            foreach (var name in registered)
                host.RegisterPlatform(new Platform(name));
            return host;
        }

        [Fact]
        public void Register_adds_the_platform_given_in_the_dialog_to_platforms_and_recent_hardware()
        {
            var host = Host();
            Part002.Register(host, "Rig7", "DS1007", "");
            // The type given as text becomes the PlatformType enum value; the entry is recorded as
            // active and no transaction is left.
            Assert.Equal(PlatformManagement.Automation.PlatformType.DS1007, host.PlatformObjectManager.GetPlatformObject("Rig7").ProvidedPlatformType);
            Assert.Equal(new[] { "Rig7 DS1007 active" }, Part002.RecentHardware(host));
            Assert.Empty(host.Transactions);
        }

        [Fact]
        public void Register_takes_a_type_under_any_of_its_names_and_records_the_name_the_files_use()
        {
            var host = Host();
            Part002.Register(host, "Rig7", "SCALEXIO", "");
            Part002.Register(host, "Rig8", "Scalexio", "");
            // SCALEXIO and Scalexio are both accepted and both recorded in upper case; OrderBy
            // makes the check independent of list order.
            Assert.Equal(new[] { "Rig7 SCALEXIO active", "Rig8 SCALEXIO active" }, Part002.RecentHardware(host).OrderBy(x => x));
        }

        [Fact]
        public void Register_refuses_a_name_already_registered()
        {
            var host = Host("Rig7");
            // rig7 differs from the registered Rig7 only in letter case and is still refused, so
            // nothing reaches recent hardware.
            Part002.Register(host, "rig7", "DS1202", "");
            Assert.Empty(Part002.RecentHardware(host));
        }

        [Fact]
        public void Register_is_refused_while_another_transaction_runs()
        {
            var host = Host();
            // An Active firmware update transaction blocks registering even though it lists no
            // affected platforms.
            host.Transactions[Guid.NewGuid()] = new Transaction(TransactionType.FirmwareUpdate) { State = TransactionState.Active };
            Part002.Register(host, "Rig7", "DS1007", "");
            Assert.Null(host.PlatformObjectManager.GetPlatformObject("Rig7"));
        }

        [Fact]
        public void Imported_recent_hardware_is_taken_over_and_exported_again()
        {
            var host = Host();
            string export = Path.GetTempFileName();
            Part002.ManageRecentHardware(host, dlg => dlg.Model.Import(Examples("recenthw-import.xml")));
            Part002.ManageRecentHardware(host, dlg => dlg.Model.Export(export));
            // Import and export run in separate dialog sessions; the second session already sees
            // the imported entries, inactive state included.
            Assert.Equal(new[] { "Rig1 DS1007 active", "Bench2 SCALEXIO inactive" }, Part002.RecentHardware(host));
            var exported = new XmlDocument();
            exported.Load(export);
            // The export also carries attributes beyond name and type, such as Bench2's IPAddress
            // taken from the imported file.
            Assert.Equal("192.0.2.11", exported.SelectSingleNode("//Platform[@Name='Bench2']/@IPAddress").Value);
        }

        [Fact]
        public void Interface_connections_are_refreshed_on_OK_after_an_import()
        {
            var host = Host(false, true);
            Part002.ManageRecentHardware(host, dlg => dlg.Model.Import(Examples("recenthw-import.xml")));
            // With the refresh provider loaded, closing the dialog after an import runs a refresh
            // transaction to its end.
            Assert.Contains("Refresh: Started -> Finished", host.TransactionLog);
        }

        [Fact]
        public void Import_is_refused_while_platforms_are_registered()
        {
            var host = Host();
            Part002.Register(host, "Rig7", "DS1007", "");
            bool imported = true;
            Part002.ManageRecentHardware(host, dlg => imported = dlg.Model.Import(Examples("recenthw-import.xml")));
            // Import returns false, and the registered Rig7 stays the only entry.
            Assert.False(imported);
            Assert.Equal(new[] { "Rig7 DS1007 active" }, Part002.RecentHardware(host));
        }

        [Fact]
        public void Entries_removed_in_the_dialog_leave_recent_hardware_and_platforms_on_OK()
        {
            var host = Host();
            Part002.Register(host, "Rig7", "DS1007", "");
            Part002.Register(host, "Rig8", "DS1202", "");
            Part002.ManageRecentHardware(host, dlg => Assert.True(dlg.Model.Remove(new[] { "Rig7" })));
            Assert.Equal(new[] { "Rig8 DS1202 active" }, Part002.RecentHardware(host));
            Assert.Null(host.PlatformObjectManager.GetPlatformObject("Rig7"));
        }

        /// <summary>
        /// A Platform that also implements IAssignedPlatform with a non-null AssociatedExtension.
        /// </summary>
        private class AssignedPlatform : Platform, IAssignedPlatform
        {
            public AssignedPlatform(string name) : base(name) { }

            public object AssociatedExtension => "Experiment";
        }

        [Fact]
        public void Deactivating_an_assigned_platform_is_refused_while_a_measurement_runs()
        {
            var host = Host();
            Part002.Register(host, "Rig7", "DS1007", "");
            // Rig7 is swapped for an assigned platform of the same name while its recent hardware
            // entry stays in place.
            host.RemovePlatform(host.PlatformObjectManager.GetPlatformObject("Rig7"));
            host.RegisterPlatform(new AssignedPlatform("Rig7"));
            host.GlobalStates.SetGlobalState(GlobalState.Measurement, (int)PlatformManagement.Automation.MeasurementState.OnlineMeasRun);
            bool deactivated = true;
            Part002.ManageRecentHardware(host, dlg => deactivated = dlg.Model.SetActive("Rig7", false));
            Assert.False(deactivated);
            Assert.Equal(new[] { "Rig7 DS1007 active" }, Part002.RecentHardware(host));
        }

        [Fact]
        public void The_new_dialog_removes_entries_and_forgets_their_names_on_OK()
        {
            var host = Host(true);
            Part002.Register(host, "Rig7", "DS1007", "");
            Part002.ManageRecentHardware(host, dlg => Assert.True(dlg.Model.Remove(new[] { "Rig7" })));
            Assert.Empty(Part002.RecentHardware(host));
            // Besides leaving recent hardware, the name is no longer known to the name server.
            Assert.Null(host.PlatformObjectManager.NameServer.GetPlatformNameInfo("Rig7"));
        }
    }
}
