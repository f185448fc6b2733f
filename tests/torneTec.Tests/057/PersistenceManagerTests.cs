using System;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using torneTec.Examples;
using torneTec.Veos.Common.Components.PersistenceManager;
using torneTec.Veos.Common.Components.PersistenceManager.Exceptions;
using torneTec.Veos.Common.Components.PersistenceManager.Internal;
using torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using Xunit;

namespace torneTec.Tests.P057
{
    [Collection("Veos messages")]
    public class PersistenceManagerTests : IDisposable
    {
        private readonly string directory = Path.Combine(Path.GetTempPath(), "p057-" + Guid.NewGuid());
        private readonly IPersistenceManager persistence;

        public PersistenceManagerTests()
        {
            Directory.CreateDirectory(directory);
            Part057.UseOwnSigningKey();
            persistence = ComponentContainer.Default.InitiateLifeCycleForComponent<IPersistenceManager>(null, true);
        }

        public void Dispose()
        {
            ComponentContainer.Default.ShutDownComponent<IPersistenceManager>();
            Directory.Delete(directory, true);
        }

        private ISimulationSystem TwoVpuSystem(string systemName = "Demo")
        {
            string binary = Path.Combine(directory, "vpu.elf");
            File.WriteAllText(binary, "binary");
            ISimulationSystem system = persistence.CreateSimulationSystem(Guid.NewGuid(), systemName);
            IBus bus = system.AddNewBus(Guid.NewGuid(), BusProtocolType.CAN);
            bus.Name = "CAN1";
            IBusMessage message = bus.AddNewBusMessage(Guid.NewGuid());
            message.Name = "SPEED";
            message.FrameIdentifier = 0x18FF0001;
            ((ICanBusMessage)message).IsExtended = true;
            IScalarVpuPort source = null;
            foreach (string name in new[] { "Engine", "Body" })
            {
                IVpu vpu = system.AddNewVpu(Guid.NewGuid());
                vpu.Name = name;
                vpu.VpuFileReferences.ExecutableFile.SetFileName(binary);
                vpu.VpuFileReferences.DownloadFile.SetFileName(binary);
                vpu.VpuFileReferences.SymbolTableFile.SetFileName(binary);
                IBusController controller = vpu.AddNewBusController(Guid.NewGuid(), BusProtocolType.CAN);
                controller.ConnectToBus(bus);
                IScalarVpuPort port = vpu.AddNewScalarVpuPort(Guid.NewGuid());
                port.Name = "speed";
                port.Direction = source == null ? VpuPortDirection.Out : VpuPortDirection.In;
                if (source == null)
                {
                    controller.AddTxMessageReference(message, 3);
                    source = port;
                }
                else
                {
                    controller.AddRxMessageReference(message);
                    system.AddNewVpuPortConnection(source).ConnectToVpuPort(port);
                }
            }
            return system;
        }

        [Fact]
        public void ASavedArchiveLoadsBackWithVpusBusAndConnections()
        {
            string osa = Path.Combine(directory, "demo.osa");
            ISimulationSystem system = TwoVpuSystem();
            persistence.SaveArchive(osa, system);
            Assert.True(File.Exists(Path.Combine(directory, "demo.bdb")));

            ISimulationApplication application = persistence.LoadArchive(osa);
            ISimulationSystem loaded = application.SimulationSystem;
            Assert.Equal(system.Id, loaded.Id);
            Assert.Equal(new[] { "Engine", "Body" }, loaded.Vpus.Select(v => v.Name));
            IBusController sender = loaded.Vpus.First().BusControllers.Single();
            Assert.Equal("CAN1", sender.ConnectedBus.Name);
            Assert.Equal(3u, sender.TxMessages.Single().PduIdentifier);
            Assert.True(((ICanBusMessage)loaded.Buses.Single().BusMessages.Single()).IsExtended);
            var connection = loaded.VpuPortConnections.Single().SourceElements.Single();
            Assert.Equal("Body", connection.Destinations.Single().Owner.Owner.Name);
            Assert.Equal("binary", File.ReadAllText(loaded.Vpus.First().VpuFileReferences.DownloadFile.Reference.FullName));

            application.Close();
            Assert.False(application.IsOpen());
            Assert.Throws<ObjectDisposedException>(() => application.ApplicationFilePath);
        }

        [Fact]
        public void AWholeVectorConnectionKeepsEachElementsDestination()
        {
            string osa = Path.Combine(directory, "vector.osa");
            ISimulationSystem system = TwoVpuSystem();
            IVectorialVpuPort[] ports = system.Vpus.Select(v => v.AddNewVectorialVpuPort(Guid.NewGuid())).ToArray();
            foreach (IVectorialVpuPort port in ports)
            {
                port.Name = "wheels";
                port.ArraySize = 2;
                port.Direction = port == ports[0] ? VpuPortDirection.Out : VpuPortDirection.In;
            }
            system.AddNewVpuPortConnection(ports[0]).ConnectToVpuPort(ports[1]);
            persistence.SaveArchive(osa, system);

            ISimulationApplication application = persistence.LoadArchive(osa);
            var routes = application.SimulationSystem.VpuPortConnections.SelectMany(c => c.SourceElements)
                .Where(e => e.Source.Owner is IVectorialVpuPort).Select(e => e.Source.ElementIndex + ">" + e.Destinations.Single().ElementIndex);
            Assert.Equal(new[] { "0>0", "1>1" }, routes);
            application.Close();
        }

        [Fact]
        public void AnArchiveWhoseVpuFileWasEditedAfterSigningIsRefused()
        {
            string osa = Path.Combine(directory, "tampered.osa");
            persistence.SaveArchive(osa, TwoVpuSystem());
            using (Package package = Package.Open(osa, FileMode.Open, FileAccess.ReadWrite))
            {
                PackagePart vpu = package.GetPart(new Uri("/Engine/Engine.vpu", UriKind.Relative));
                string xml;
                using (var reader = new StreamReader(vpu.GetStream())) { xml = reader.ReadToEnd(); }
                Assert.Contains("speed", xml);
                using (var writer = new StreamWriter(vpu.GetStream(FileMode.Create))) { writer.Write(xml.Replace("speed", "sped")); }
            }

            var exception = Assert.Throws<PersistenceManagerException>(() => persistence.LoadArchive(osa));
            Assert.Equal("Verification of /Engine/Engine.vpu failed.", exception.Message);
        }

        [Fact]
        public void AnInvalidSystemIsNotSaved()
        {
            // A system without a name fails its validation.
            string osa = Path.Combine(directory, "unnamed.osa");
            var exception = Assert.Throws<PersistenceManagerException>(() => persistence.SaveArchive(osa, TwoVpuSystem(" ")));
            Assert.IsType<torneTec.Veos.Common.Libraries.VeosObjectModel.Validation.ValidationException>(exception.InnerException);
            Assert.False(File.Exists(osa));
        }

        [Fact]
        public void AMissingArchiveFailsToLoad()
        {
            Assert.Throws<PersistenceManagerException>(() => persistence.LoadArchive(Path.Combine(directory, "none.osa")));
        }

        [Fact]
        public void OptionsApplyForOneCallThenReset()
        {
            IPersistenceOptions options = persistence.CreateNewPersistenceSettings();
            options.PerformValidation = false;
            persistence.ApplySettings(options);
            persistence.SaveArchive(Path.Combine(directory, "unnamed.osa"), TwoVpuSystem(" "));
            Assert.True(persistence.Settings.PerformValidation);
        }

        [Fact]
        public void AnSsdReadsAndWritesBackTheSameContent()
        {
            ISimulationSystem system = persistence.CreateSimulationSystem(Guid.NewGuid(), "Plain");
            system.AddNewBus(Guid.NewGuid(), BusProtocolType.LIN).Name = "LIN1";
            var written = new MemoryStream();
            new SsdFileToObjectConverter(new Uri("/PlatformConfiguration.ssd", UriKind.Relative), written, null).Save(system);
            byte[] ssd = written.ToArray();

            var document = new SsdXmlDocument(new MemoryStream(ssd));
            document.PreLoadXmlFile();
            document.ReadXmlFile();
            var rewritten = new MemoryStream();
            var copy = new SsdXmlDocument(rewritten) { RootElement = document.RootElement };
            copy.WriteXmlFile();

            XElement original = XDocument.Parse(Encoding.UTF8.GetString(ssd).TrimStart('\uFEFF')).Root;
            XElement again = XDocument.Parse(Encoding.UTF8.GetString(rewritten.ToArray()).TrimStart('\uFEFF')).Root;
            Assert.True(XNode.DeepEquals(original, again));
            Assert.Contains("LIN1", again.ToString());
        }
    }
}
