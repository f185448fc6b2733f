using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using torneTec.Atlas.Core;
using torneTec.SignalListDescription.Data;
using torneTec.SignalListDescription.Data.Device;
using torneTec.SignalListDescription.Data.HardwareTopology;
using torneTec.SignalListDescription.Data.HilSystem;
using torneTec.SignalListDescription.Ioc;
using torneTec.SignalListDescription.Operations.Persistence;
using Xunit;

namespace torneTec.Tests.P043
{
    /// <summary>
    /// The rules, branches and error paths the jobs of part 043 rest on.
    /// </summary>
    [Collection("P043")]
    public class RulesTests
    {
        private const string Device = @"{""DeviceName"":""Ecu"",""SignalGroups"":[{""DeviceSignalGroupName"":""G"",""DeviceSignals"":[
            {""DeviceSignalName"":""S"",""LoadRejectionEnforced"":false,""AllowedErrorCategories"":{},""Connectors"":[],""PhysicalAttributes"":""Heat""}]}]}";

        private static bool Check(string content, out IList<string> messages)
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(content)))
            {
                return Deserializer.ValidateContent(stream, out _, out messages);
            }
        }

        [Fact]
        public void Check_WithoutSchemaVersion_IsInvalid()
        {
            Assert.False(Check("{}", out var messages));
            Assert.Equal(new[] { "Invalid schema version" }, messages);
        }

        [Fact]
        public void Check_NotJson_GivesTheReaderError()
        {
            Assert.False(Check("not json", out var messages));
            Assert.Contains("Unexpected character", messages.Single());
        }

        [Fact]
        public void Check_SectionOfWrongKind_GivesSchemaError()
        {
            Assert.False(Check(@"{""SchemaVersion"":""1.2.0"",""HilMappingGroups"":{}}", out var messages));
            Assert.Contains("HilMappingGroups", messages.Single());
        }

        [Fact]
        public void Check_UnknownSchemaVersion_IsInvalid()
        {
            Assert.False(Check(@"{""SchemaVersion"":""9.9.9""}", out var messages));
            Assert.Contains("9.9.9", messages.Single());
        }

        [Fact]
        public void Load_DuplicateDevice_RollsBackOnlyThatFile()
        {
            var devices = DeviceManagerFactory.CreateDeviceManager();
            var hil = HilSystemFactory.CreateHilSystem();
            string good = ReportedErrors.WriteFile(".json", @"{""SchemaVersion"":""1.2.0"",""DevicesAndLoads"":{""Devices"":[" + Device.Replace("Ecu", "Other") + @"],""Loads"":[]}}");
            string bad = ReportedErrors.WriteFile(".json", @"{""SchemaVersion"":""1.2.0"",""DevicesAndLoads"":{""Devices"":[" + Device.Replace("Ecu", "First") + "," + Device + "," + Device + @"],""Loads"":[]}}");
            using (var errors = new ReportedErrors())
            {
                foreach (var file in new[] { good, bad })
                {
                    using (var stream = File.OpenRead(file))
                    {
                        Deserializer.ReadDevices(stream, devices);
                    }
                }

                Assert.Contains(errors.Messages, m => m.StartsWith("DuplicateNameException"));
            }

            Assert.Equal(new[] { "Other" }, devices.Devices.Select(d => d.Name));
            Assert.DoesNotContain(devices.SignalGroups, g => g.Device.Name != "Other");
        }

        [Fact]
        public void Load_ContentNotOfTheFileType_IsReportedAndNotRead()
        {
            var devices = DeviceManagerFactory.CreateDeviceManager();
            string file = ReportedErrors.WriteFile(".sldev", @"{""SchemaVersion"":""1.2.0"",""HilSystem"":{""HilSignalGroups"":[{""HilSignalGroupName"":""A""}]}}");
            using (var errors = new ReportedErrors())
            using (var stream = File.OpenRead(file))
            {
                Deserializer.ReadDevices(stream, devices);
                Assert.StartsWith("InvalidContentForFileType", errors.Messages.Single());
            }

            Assert.Empty(devices.Devices);
        }

        [Fact]
        public void Load_MissingSchemaVersion_IsReported()
        {
            using (var errors = new ReportedErrors())
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes("{}")))
            {
                Deserializer.ReadConfiguration(stream, SignalListDescription.Data.Configuration.ConfigurationFactory.CreateConfigurationManager());
                Assert.StartsWith("SchemaVersionNullException", errors.Messages.Single());
            }
        }

        [Fact]
        public void Load_UnknownPhysicalAttribute_IsReportedAndSignalKept()
        {
            var devices = DeviceManagerFactory.CreateDeviceManager();
            using (var errors = new ReportedErrors())
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(@"{""SchemaVersion"":""1.1.0"",""DevicesAndLoads"":{""Devices"":[" + Device + @"],""Loads"":[]}}")))
            {
                Deserializer.ReadDevices(stream, devices);
                Assert.StartsWith("InvalidPhysicalAttributes", errors.Messages.Single());
            }

            Assert.Equal(PhysicalAttributes.None, devices.DeviceSignals.Single().PhysicalAttributes);
        }

        [Fact]
        public void Load_PotentialMappingOverTwoHilGroups_LinksBothWithoutErrors()
        {
            var devices = DeviceManagerFactory.CreateDeviceManager();
            using (var errors = new ReportedErrors())
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(@"{""SchemaVersion"":""1.2.0"",""HilMappingGroups"":[{""HilMappingGroupName"":""M"",""PotentialHilMappings"":[{
                ""HilSignalRefs"":[{""HilSignalGroupName"":""A"",""HilSignalName"":""UBAT""},{""HilSignalGroupName"":""B"",""HilSignalName"":""GND""}],
                ""PotentialSignalRefs"":[{""PotentialSignalName"":""KL30""}]}]}]}")))
            {
                Deserializer.ReadHilMapping(stream, devices, HilSystemFactory.CreateHilSystem());
                Assert.Empty(errors.Messages);
            }

            Assert.Equal(new[] { "GND", "UBAT" }, devices.PotentialSignals.Single().PotentialHilSignal.Select(h => h.Name).OrderBy(n => n));
        }

        [Fact]
        public void Load_DeviceMappingOverTwoHilGroups_LinksBothWithoutErrors()
        {
            var devices = DeviceManagerFactory.CreateDeviceManager();
            using (var errors = new ReportedErrors())
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(@"{""SchemaVersion"":""1.1.0"",""HilMappingGroups"":[{""HilMappingGroupName"":""M"",""HilMappings"":[{
                ""HilSignalRefs"":[{""HilSignalGroupName"":""A"",""HilSignalName"":""AIN1""},{""HilSignalGroupName"":""B"",""HilSignalName"":""AIN2""}],
                ""DeviceSignalRefs"":[{""DeviceName"":""Ecu"",""DeviceSignalGroupName"":""G"",""DeviceSignalName"":""S""}]}]}]}")))
            {
                Deserializer.ReadHilMapping(stream, devices, HilSystemFactory.CreateHilSystem());
                Assert.Empty(errors.Messages);
            }

            Assert.Equal(new[] { "AIN1", "AIN2" }, devices.DeviceSignals.Single().HilSignal.Select(h => h.Name).OrderBy(n => n));
        }

        [Fact]
        public void ContentCheck_PlainJsonDeviceFile_MustHoldDevicesOnly()
        {
            var devicesOnly = JObject.Parse(@"{""DevicesAndLoads"":{""Devices"":[{}]}}");
            var withConfiguration = JObject.Parse(@"{""DevicesAndLoads"":{""Devices"":[{}]},""Configurations"":[{}]}");
            var fullSingleFile = JObject.Parse(@"{""DevicesAndLoads"":{""Devices"":[{}]},""Configurations"":[{}],""HilSystem"":{""Units"":[{}]},""HilMappingGroups"":[]}");

            Assert.True(JsonContentChecker.IsValidDeviceContent(".json", devicesOnly));
            Assert.False(JsonContentChecker.IsValidDeviceContent(".json", withConfiguration));
            Assert.True(JsonContentChecker.IsValidDeviceContent(".json", fullSingleFile));
            Assert.False(JsonContentChecker.IsValidDeviceContent(".txt", devicesOnly));
        }

        [Fact]
        public void DeviceManager_RemoveDevice_RemovesItsGroupsAndSignals()
        {
            var devices = DeviceManagerFactory.CreateDeviceManager();
            var device = devices.CreateDevice("Ecu");
            foreach (var group in new[] { "A", "B" })
            {
                devices.CreateSignal("S", devices.CreateSignalGroup(group, device));
            }

            devices.RemoveDevice(device);

            Assert.Empty(devices.Devices);
            Assert.Empty(devices.SignalGroups);
            Assert.Empty(devices.DeviceSignals);
        }

        [Fact]
        public void DeviceManager_ReferenceIsFilledByLaterCreate()
        {
            var devices = DeviceManagerFactory.CreateDeviceManager();
            var reference = devices.GetDeviceReference("Ecu");
            Assert.Equal(ElementState.Missing, reference.Exists);

            Assert.Same(reference, devices.CreateDevice("Ecu"));
            Assert.Equal(ElementState.Existing, reference.Exists);
            Assert.Throws<System.Data.DuplicateNameException>(() => devices.CreateDevice("Ecu"));
        }

        [Fact]
        public void DeviceManager_OnePotentialsElement_GoesWithItsLastSignal()
        {
            var devices = DeviceManagerFactory.CreateDeviceManager();
            var potentials = devices.CreatePotentials();
            Assert.Null(devices.CreatePotentials());
            var signal = devices.CreatePotentialSignal("KL30", potentials);

            Assert.Throws<PropertyValidationException>(() => signal.PotentialSignalId = 65536);
            devices.RemovePotentialSignal(signal);

            Assert.Empty(devices.Potentials);
        }

        [Fact]
        public void Write_DuplicateConnectorPins_AreRejected()
        {
            var devices = DeviceManagerFactory.CreateDeviceManager();
            var device = devices.CreateDevice("Ecu");
            device.Type = DeviceType.Device;
            var signal = devices.CreateSignal("S", devices.CreateSignalGroup("G", device));
            signal.ConnectorPins = new[] { ConnectorPin.From("X1/1").Value, ConnectorPin.From("X1/1").Value };

            Assert.Throws<InvalidDataException>(() => new SignalListDescription.Operations.Persistence.Version1.DeviceWriter().WriteDevices(devices));
        }

        [Fact]
        public void Write_WithFile_WritesOnlyThatFilesDevices()
        {
            var devices = DeviceManagerFactory.CreateDeviceManager();
            foreach (var name in new[] { "A", "B" })
            {
                var device = devices.CreateDevice(name);
                device.Type = DeviceType.Device;
                device.File = name + ".sldev";
            }

            var written = new SignalListDescription.Operations.Persistence.Version1Dot1.DeviceWriter().WriteDevices(devices, "B.sldev");

            Assert.Equal("B", written["Devices"].Single()["DeviceName"].ToString());
        }

        [Fact]
        public void Registration_SharesDeviceManager_AndGivesEachConsumerItsOwnHilSystem()
        {
            var builder = new AtlasBuilder();
            builder.AddSignalListDescription();
            var services = builder.Services.BuildServiceProvider();

            Assert.Same(services.GetRequiredService<IDeviceManager>(), services.GetRequiredService<IDeviceManager>());
            Assert.NotSame(services.GetRequiredService<IHilSystemManager>(), services.GetRequiredService<IHilSystemManager>());
            Assert.NotSame(services.GetRequiredService<IHardwareManager>(), services.GetRequiredService<IHardwareManager>());
        }
    }
}
