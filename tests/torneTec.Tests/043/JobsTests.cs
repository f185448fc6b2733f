/*
 * Runs each signal-list job through its managers: loading the full sample or partial files, schema
 * checking, building a model through the factories, name validation, and writing with versioned
 * writers before reading the result back. The constructor builds a new service provider per test
 * from AtlasBuilder with AddSignalListDescription, and tests resolve their managers from that
 * provider. ReportedErrors gives the sample file path and collects the messages reported while it
 * is in use.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using torneTec.Atlas.Core;
using torneTec.SignalListDescription.Data.Configuration;
using torneTec.SignalListDescription.Data.Device;
using torneTec.SignalListDescription.Data.Device.Validators;
using torneTec.SignalListDescription.Data.HardwareTopology;
using torneTec.SignalListDescription.Data.HilSystem;
using torneTec.SignalListDescription.Data.SimulatorTopology;
using torneTec.SignalListDescription.Ioc;
using torneTec.SignalListDescription.Operations.Persistence;
using Xunit;

namespace torneTec.Tests.P043
{
    /// <summary>
    /// One test per job of part 043, through the managers the host gets from its container.
    /// </summary>
    [Collection("P043")]
    public class JobsTests
    {
        private readonly ServiceProvider services;

        public JobsTests()
        {
            var builder = new AtlasBuilder();
            builder.AddSignalListDescription();
            services = builder.Services.BuildServiceProvider();
        }

        /// <summary>
        /// GetRequiredService throws when a type is not registered, so a missing registration fails
        /// the test at once instead of giving null.
        /// </summary>
        private T Get<T>() => services.GetRequiredService<T>();

        /// <summary>
        /// Reads the whole sample description from one stream into all five managers passed in.
        /// </summary>
        private void LoadSample(IDeviceManager devices, IHilSystemManager hil, IHardwareManager hardware, IConfigurationManager configurations, ISimulatorManager simulator)
        {
            using (var stream = File.OpenRead(ReportedErrors.SampleFile))
            {
                Deserializer.ReadSystemDescription(stream, devices, hil, hardware, configurations, simulator);
            }
        }

        [Fact]
        public void J1_Load_ReadsEveryPartOfTheSignalList()
        {
            var devices = Get<IDeviceManager>();
            var hil = Get<IHilSystemManager>();
            var configurations = Get<IConfigurationManager>();
            var simulator = Get<ISimulatorManager>();
            // Errors are collected only while this object is in scope, so the load runs inside it
            // and the messages are checked before it is disposed.
            using (var errors = new ReportedErrors())
            {
                LoadSample(devices, hil, Get<IHardwareManager>(), configurations, simulator);
                Assert.Empty(errors.Messages);
            }

            var throttle = devices.DeviceSignals.Single(s => s.Name == "ThrottlePosition");
            Assert.Equal(new[] { "AIN1" }, throttle.HilSignal.Select(h => h.Name));
            // Connector pins print as connector/pin, for example X1/12.
            Assert.Equal("X1/12", throttle.ConnectorPins.Single().ToString());
            Assert.Equal(DeviceType.Load, devices.Devices.Single(d => d.Name == "FuelPump").Type);
            // The sample holds one potential, with id 30, linked to the HIL signal UBAT.
            Assert.Equal(30, devices.PotentialSignals.Single().PotentialSignalId);
            Assert.Equal(new[] { "UBAT" }, devices.PotentialSignals.Single().PotentialHilSignal.Select(h => h.Name));
            Assert.Equal(new[] { "Default" }, configurations.Configurations.Single().HilMappingGroups);
            Assert.Equal("Domain1", hil.FiuBoards.Single().FiuDomain);
            Assert.Contains("Sim1", simulator.SimulatorTopology.Topology);
        }

        [Fact]
        public void J1_Load_PartialFilesLoadInTurn()
        {
            var sample = JObject.Parse(File.ReadAllText(ReportedErrors.SampleFile));
            // Local helper that builds a JSON object holding the sample's SchemaVersion plus only
            // the named sections. It writes that object to a file with the given extension and
            // returns the file's path.
            string Part(string extension, params string[] sections)
            {
                var part = new JObject { ["SchemaVersion"] = sample["SchemaVersion"] };
                foreach (var section in sections)
                {
                    part[section] = sample[section];
                }

                return ReportedErrors.WriteFile(extension, part.ToString());
            }

            var devices = Get<IDeviceManager>();
            var hil = Get<IHilSystemManager>();
            var simulator = Get<ISimulatorManager>();
            using (var errors = new ReportedErrors())
            {
                // Devices and the HIL system are read before the mapping, because the mapping read
                // takes both the device and the HIL manager.
                using (var stream = File.OpenRead(Part(".sldev", "DevicesAndLoads", "Potentials")))
                {
                    Deserializer.ReadDevices(stream, devices);
                }

                using (var stream = File.OpenRead(Part(".slhil", "HilSystem", "SimulatorTopology")))
                {
                    Deserializer.ReadHilSystem(stream, hil, Get<IHardwareManager>(), simulator);
                }

                using (var stream = File.OpenRead(Part(".slmap", "HilMappingGroups")))
                {
                    Deserializer.ReadHilMapping(stream, devices, hil);
                }

                Assert.Empty(errors.Messages);
            }

            // After the mapping read, PumpSupply is linked to PWR1.
            Assert.Equal("PWR1", devices.DeviceSignals.Single(s => s.Name == "PumpSupply").HilSignal.Single().Name);
            Assert.NotNull(simulator.SimulatorTopology);
            // Devices keep the path of the file they came from, here the .sldev one.
            Assert.EndsWith(".sldev", devices.Devices.First().File);
        }

        [Fact]
        public void J2_Check_ValidatesTheSampleAgainstItsSchema()
        {
            using (var stream = File.OpenRead(ReportedErrors.SampleFile))
            {
                // The version and messages come back as out values; true with no messages means
                // the content matched its schema.
                Assert.True(Deserializer.ValidateContent(stream, out string version, out IList<string> messages));
                Assert.Equal("1.2.0", version);
                Assert.Empty(messages);
            }
        }

        [Fact]
        public void J3_Edit_ManagersFromTheFactoriesBuildTheModel()
        {
            // Factories create managers outside the container, so this model stands apart from the
            // ones other tests load.
            var devices = DeviceManagerFactory.CreateDeviceManager();
            var device = devices.CreateDevice("Ecu");
            var group = devices.CreateSignalGroup("Inputs", device);
            var signal = devices.CreateSignal("Speed", group);
            devices.AddReferencePort(signal, new ReferencePort { SignalGroupName = "Inputs", SignalName = "Ground" });

            var hardware = HardwareManagerFactory.CreateHardwareManager();
            // Hardware is built from the top down: a rack, a unit in the rack, then board 1 in the
            // unit. A channel type belongs to a board, and a channel to a channel type.
            var board = hardware.CreateBoard("FIU", hardware.CreateUnit("Unit1", hardware.CreateRack("Rack1")), 1);
            var hil = HilSystemFactory.CreateHilSystem();
            var hilSignal = hil.CreateHilSignal("AIN1");
            hilSignal.SignalGroup = hil.CreateHilSignalGroup("Analog");
            hilSignal.FiuSignals.Add(hardware.CreateChannel(1, hardware.CreateChannelType("Fiu", board)));
            signal.HilSignal.Add(hilSignal);

            // Assert.Same checks by reference that both lookups return the very objects created
            // above.
            Assert.Same(signal, devices.GetResolvedDeviceSignalsBelongingTo(group).Single());
            Assert.Same(hilSignal, hil.GetResolvedHilSignalsBelongingTo(hilSignal.SignalGroup).Single());
            Assert.Equal("Ground", signal.ReferencePorts.Single().SignalName);
            Assert.Same(board, hardware.Channels.Single().ChannelType.Board);
            Assert.Equal("Bench", ConfigurationFactory.CreateConfigurationManager().CreateConfiguration("Bench").ConfigurationName);
        }

        [Fact]
        public void J4_ValidateElements_ReportsDuplicateAndEmptyNames()
        {
            var devices = Get<IDeviceManager>();
            var validators = Get<IElementValidators>();
            var ecu = devices.CreateDevice("Ecu");
            var other = devices.CreateDevice("Other");

            // "ECU" clashes with the existing "Ecu", so duplicate names are matched without regard
            // to case; the exception carries the kind of error.
            var duplicate = Assert.Throws<PropertyValidationException>(() => validators.Device.ValidateName(other, "ECU"));
            Assert.Equal(ValidationErrorType.Duplicate, duplicate.ErrorType);
            // A name made only of whitespace counts as NullOrEmpty.
            var empty = Assert.Throws<PropertyValidationException>(() => validators.SignalGroup.ValidateName(devices.CreateSignalGroup("G", ecu), " "));
            Assert.Equal(ValidationErrorType.NullOrEmpty, empty.ErrorType);
            // S2 differs from every signal name in the group, which holds only S, so it is unique.
            Assert.True(validators.DeviceSignal.IsNameUnique(devices.CreateSignal("S", devices.CreateSignalGroup("G", other)), "S2"));
            // X1/4/5 has one more segment than a connector/pin value such as X1/12, and is
            // expected to be invalid.
            Assert.False(Get<IConnectorPinValidator>().IsValid("X1/4/5"));
        }

        [Fact]
        public void J5_Write_VersionedWritersGiveWhatTheReadersLoadAgain()
        {
            var devices = Get<IDeviceManager>();
            var hil = Get<IHilSystemManager>();
            LoadSample(devices, hil, Get<IHardwareManager>(), Get<IConfigurationManager>(), Get<ISimulatorManager>());

            // Sections come from writers of different schema versions, devices from 1.1 and the
            // rest from 1.2, under a 1.2.0 header, and the reader is expected to accept that mix.
            var written = new JObject
            {
                ["SchemaVersion"] = "1.2.0",
                ["DevicesAndLoads"] = new SignalListDescription.Operations.Persistence.Version1Dot1.DeviceWriter().WriteDevices(devices),
                ["Potentials"] = new SignalListDescription.Operations.Persistence.Version1Dot2.Potentials.PotentialsWriter().WritePotentials(devices, null),
                ["HilSystem"] = new SignalListDescription.Operations.Persistence.Version1Dot2.HilSystemWriter().WriteHilSystem(hil),
                ["HilMappingGroups"] = new JArray(new SignalListDescription.Operations.Persistence.Version1Dot2.HilMappingWriter().WriteHilMappingGroups(devices).Cast<object>().ToArray()),
            };

            var reloaded = DeviceManagerFactory.CreateDeviceManager();
            var reloadedHil = HilSystemFactory.CreateHilSystem();
            using (var errors = new ReportedErrors())
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(written.ToString())))
            {
                // Only the device, HIL and hardware managers are passed, so configurations and the
                // simulator topology are not read here.
                Deserializer.ReadSystemDescription(stream, reloaded, reloadedHil, HardwareManagerFactory.CreateHardwareManager());
                Assert.Empty(errors.Messages);
            }

            // Names are sorted on both sides, so the order in which the writer emits them does not
            // matter.
            Assert.Equal(devices.DeviceSignals.Select(s => s.Name).OrderBy(n => n), reloaded.DeviceSignals.Select(s => s.Name).OrderBy(n => n));
            Assert.Equal("AIN1", reloaded.DeviceSignals.Single(s => s.Name == "ThrottlePosition").HilSignal.Single().Name);
            Assert.Equal("KL30", reloaded.PotentialSignals.Single().Name);
            Assert.Single(reloadedHil.Units);
        }

        [Fact]
        public void J5_Write_Version1WritesNoPotentialsOrUnits()
        {
            var hil = Get<IHilSystemManager>();
            LoadSample(Get<IDeviceManager>(), hil, Get<IHardwareManager>(), Get<IConfigurationManager>(), Get<ISimulatorManager>());

            // The version 1 writer produces the older layout: no Units, no PotentialHilSignals in
            // the signal groups, and FIU boards referenced by their board type.
            var hilSystem = new SignalListDescription.Operations.Persistence.Version1.HilSystemWriter().WriteHilSystem(hil);

            // Indexing a JObject with a missing property gives null, which is how the absence is
            // checked.
            Assert.Null(hilSystem["Units"]);
            Assert.Null(hilSystem["HilSignalGroups"][0]["PotentialHilSignals"]);
            Assert.Equal("FIU", hilSystem["FiuBoards"][0]["FiuBoardRef"]["BoardType"].ToString());
        }
    }
}
