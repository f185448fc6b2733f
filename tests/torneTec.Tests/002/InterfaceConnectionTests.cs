/*
 * Exercises interface connection refresh and processor name editing. Host loads a feature file
 * from examples/002, connects recent hardware, starts, and only then registers every platform from
 * a platform file; refresh results are read from each Platform's SearchedConnections and from the
 * host's transaction log. The processor name tests build a ProcessorNameForest of platform, unit
 * and core nodes, set a name on each core and check what reached the recent hardware server.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using FeatureManagerStandIn;
using PlatformStandIn;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.FeatureProvider;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.Forests;
using Xunit;
using Part002 = torneTec.Examples.Part002;

namespace torneTec.Tests.P002
{
    /// <summary>Refreshing the interface connections and editing the processor names, with the features of examples/002/refresh.xml and processornames.xml.</summary>
    public class InterfaceConnectionTests
    {
        /// <summary>
        /// Walks up from the test binaries' folder until examples/002 exists and returns the given
        /// file inside it; with no such ancestor Path.Combine throws once the path runs out at the
        /// root.
        /// </summary>
        private static string Examples(string file)
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "examples", "002")))
                dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, "examples", "002", file);
        }

        private static FeatureManager Host(string features, string platforms)
        {
            var host = new FeatureManager();
            var doc = new XmlDocument();
            doc.Load(Examples(features));
            Assert.Empty(host.LoadFeatures(doc));
            Part002.ConnectRecentHardware(host);
            host.Startup();
            foreach (var platform in Platform.Load(Examples(platforms)))
                host.RegisterPlatform(platform);
            return host;
        }

        private static Platform Rig(string driver) =>
            Platform.FromXml(XElement.Parse("<Platform Name='Rig1' Type='DS1007' Driver='" + driver + "'><Node Type='ProcessorBoard' Text='Board' /></Platform>"));

        [Fact]
        public void Refresh_interface_connections_command_searches_hardware_and_offline_simulation_again()
        {
            var host = Host("refresh.xml", "platforms.xml");
            var provider = (RefreshInterfaceConnectionProvider)host.GetFeature("RefreshInterfaceConnectionProvider");
            string refreshed = null;
            provider.InterfaceConnectionsRefreshed += (s, e) => refreshed = string.Join(",", e.ConnectionTypes);

            Assert.True(host.CommandManager.Execute(41031));

            // The command covers both Hardware and OfflineSimulation, in that order, on the
            // platform and in the event's connection types.
            Assert.Equal("Hardware,OfflineSimulation", string.Join(",", ((Platform)host.PlatformObjectManager.GetPlatformObject("MicroAutoBox")).SearchedConnections));
            Assert.Equal("Hardware,OfflineSimulation", refreshed);
            // A refresh transaction passes Preparing, Requested, Started and Finished, and is
            // removed from host.Transactions when done.
            Assert.Equal(new[] { "Refresh: Preparing", "Refresh: Preparing -> Requested", "Refresh: Requested -> Started", "Refresh: Started -> Finished" }, host.TransactionLog);
            Assert.Empty(host.Transactions);
        }

        [Fact]
        public void Silent_refresh_is_canceled_when_a_driver_is_used_by_other_applications_unless_a_reset_is_forced()
        {
            var host = Host("refresh.xml", "noplatforms.xml");
            var rig = Rig("InUse");
            host.RegisterPlatform(rig);
            var provider = (RefreshInterfaceConnectionProvider)host.GetFeature("RefreshInterfaceConnectionProvider");

            // Without forcing, the in-use driver cancels the refresh and nothing is searched; with
            // true as second argument a reset is forced and the Hardware search runs.
            Assert.False(provider.RefreshInterfaceConnections(new[] { InterfaceConnectionType.Hardware }));
            Assert.Empty(rig.SearchedConnections);
            Assert.True(provider.RefreshInterfaceConnections(new[] { InterfaceConnectionType.Hardware }, true));
            Assert.Equal("Hardware", string.Join(",", rig.SearchedConnections));
        }

        [Fact]
        public void A_refresh_request_is_refused_while_a_measurement_runs()
        {
            var host = Host("refresh.xml", "platforms.xml");
            host.GlobalStates.SetGlobalState(GlobalState.Measurement, (int)PlatformManagement.Automation.MeasurementState.OnlineMeasRun);

            host.CommandManager.Execute(41031);

            Assert.Empty(((Platform)host.PlatformObjectManager.GetPlatformObject("MicroAutoBox")).SearchedConnections);
            // The transaction gets prepared but its request is refused, so nothing is searched and
            // no transaction stays registered.
            Assert.Equal(new[] { "Refresh: Preparing", "Refresh: Requested refused" }, host.TransactionLog);
            Assert.Empty(host.Transactions);
        }

        [Fact]
        public void Edit_processor_names_registers_the_names_typed_in_the_dialog()
        {
            var host = Host("processornames.xml", "processornames-platforms.xml");

            // Names are given in core order: Main and Io go to Unit A's two cores, Aux to Unit B's
            // single core.
            var lines = Part002.EditProcessorNames(host, Examples("processornames-recenthw.xml"), "Rig1", "Main", "Io", "Aux");

            Assert.Contains("Unit A: Core 1 = Main, Core 2 = Io", lines);
            Assert.Contains("Unit B: Core 1 = Aux", lines);
        }

        [Fact]
        public void Processor_names_differing_only_in_letter_case_are_refused()
        {
            var host = Host("processornames.xml", "processornames-platforms.xml");
            var server = Part002.UseRecentHardware(host, Examples("processornames-recenthw.xml"));
            var provider = (ProcessorNameEditingProvider)host.GetFeature("ProcessorNameEditingProvider");
            var forest = new ProcessorNameForest(new[] { host.PlatformObjectManager.GetPlatformObject("Rig1") });
            // TopNodes are platforms and two Children steps reach units, then cores; names is
            // indexed per core, so the loop relies on there being at most three cores.
            var cores = forest.TopNodes.SelectMany(forest.Children).SelectMany(forest.Children).ToList();
            var names = new[] { "Main", "main", "Aux" };
            for (int i = 0; i < cores.Count; i++)
                PlatformManagement.Foundation.DataAccessors.DataAccessors.ProcessorName.SetValue(cores[i], names[i]);

            // Main and main clash once letter case is ignored, so ApplyProcessorNames returns
            // false.
            Assert.False(provider.ApplyProcessorNames(forest));
            // Every configuration value of every unit on the server's single registered platform
            // is still empty, so no name was written.
            Assert.All(server.RegisteredPlatforms.Single().Children.SelectMany(u => u.Configuration.Values), v => Assert.Equal("", v));
        }

        [Fact]
        public void Processor_names_differing_only_in_blanks_are_refused()
        {
            var host = Host("processornames.xml", "processornames-platforms.xml");
            var server = Part002.UseRecentHardware(host, Examples("processornames-recenthw.xml"));
            var provider = (ProcessorNameEditingProvider)host.GetFeature("ProcessorNameEditingProvider");
            var forest = new ProcessorNameForest(new[] { host.PlatformObjectManager.GetPlatformObject("Rig1") });
            var cores = forest.TopNodes.SelectMany(forest.Children).SelectMany(forest.Children).ToList();
            var names = new[] { "Main", " Main ", "Aux" };
            for (int i = 0; i < cores.Count; i++)
                PlatformManagement.Foundation.DataAccessors.DataAccessors.ProcessorName.SetValue(cores[i], names[i]);

            // " Main " clashes with "Main" once surrounding blanks are ignored, so again nothing
            // is applied.
            Assert.False(provider.ApplyProcessorNames(forest));
            Assert.All(server.RegisteredPlatforms.Single().Children.SelectMany(u => u.Configuration.Values), v => Assert.Equal("", v));
        }
    }
}
