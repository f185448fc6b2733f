using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using torneTec.Veos.Common.Components.PersistenceManager;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using torneTec.Veos.Common.Libraries.VeosObjectModel;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the system builder's and simulator kernel's part for 057: starts the persistence
    /// manager through the ComponentContainer, creates a simulation system with two VPUs (the
    /// binary and variable description given on the command line), a CAN bus and a port
    /// connection, saves it as an archive, loads the archive back and prints what it holds.
    /// The product's signing key store is not in the repo: the example puts a key pair of its own
    /// in its place before the first archive is written.
    /// usage: 057 &lt;archive.osa&gt; &lt;VPU binary&gt; [variable description]
    /// </summary>
    public static class Part057
    {
        /// <summary>A key store with one fresh RSA key for this program's version.</summary>
        public static void UseOwnSigningKey()
        {
            using (var rsa = new RSACryptoServiceProvider(2048))
            {
                string key = Convert.ToBase64String(Encoding.Default.GetBytes(rsa.ToXmlString(true)));
                string store = string.Format(CultureInfo.InvariantCulture,
                    "<KeyStorage><Key ProductFileVersion=\"{0:F1}\" Type=\"RSACryptoServiceProvider\"><BinaryKey Length=\"2048\">{1}</BinaryKey></Key></KeyStorage>",
                    SimulatorCore.SimulatorApplicationVersion, key);
                Type keyStorage = typeof(IPersistenceManager).Assembly.GetType("torneTec.Veos.Common.Components.PersistenceManager.Internal.Tools.KeyStorageManager");
                keyStorage.GetMethod("ShutDown").Invoke(null, null);
                keyStorage.GetField("keyStorageText", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, store);
            }
        }

        public static int Run(string[] args)
        {
            UseOwnSigningKey();
            var persistence = ComponentContainer.Default.InitiateLifeCycleForComponent<IPersistenceManager>(null, true);

            ISimulationSystem system = persistence.CreateSimulationSystem(Guid.NewGuid(), "Demo");
            system.MetaData.Author = "examples";
            IBus bus = system.AddNewBus(Guid.NewGuid(), BusProtocolType.CAN);
            bus.Name = "CAN1";
            bus.BitsPerSecond = 500000;
            IBusMessage message = bus.AddNewBusMessage(Guid.NewGuid());
            message.Name = "SPEED";
            message.FrameIdentifier = 0x123;
            message.LengthInBit = 64;
            IScalarVpuPort output = null;
            foreach (string name in new[] { "Engine", "Body" })
            {
                IVpu vpu = system.AddNewVpu(Guid.NewGuid());
                vpu.Name = name;
                vpu.TargetSimulationModule.TsmIdentifier = @"HostPC\GCC";
                foreach (IFileReference file in new[] { vpu.VpuFileReferences.ExecutableFile, vpu.VpuFileReferences.DownloadFile, vpu.VpuFileReferences.SymbolTableFile })
                {
                    file.SetFileName(Path.GetFullPath(args[1]));
                }
                if (args.Length > 2)
                {
                    vpu.VpuFileReferences.AddNewVariableDescription().SetFileName(Path.GetFullPath(args[2]));
                }
                IBusController controller = vpu.AddNewBusController(Guid.NewGuid(), BusProtocolType.CAN);
                controller.Name = name + "_CAN";
                controller.ConnectToBus(bus);
                IScalarVpuPort port = vpu.AddNewScalarVpuPort(Guid.NewGuid());
                port.Name = "speed";
                if (output == null)
                {
                    port.Direction = VpuPortDirection.Out;
                    port.Element.InitialValue = 1.5;
                    controller.AddTxMessageReference(message, 7);
                    output = port;
                }
                else
                {
                    port.Direction = VpuPortDirection.In;
                    controller.AddRxMessageReference(message);
                    system.AddNewVpuPortConnection(output).ConnectToVpuPort(port);
                }
            }

            persistence.SaveArchive(args[0], system);
            Console.WriteLine($"saved {args[0]} ({new FileInfo(args[0]).Length} bytes)");

            ISimulationApplication application = persistence.LoadArchive(args[0]);
            ISimulationSystem loaded = application.SimulationSystem;
            Console.WriteLine($"loaded {loaded.Name} ({loaded.Id}) by {loaded.MetaData.Author}");
            foreach (IVpu vpu in loaded.Vpus)
            {
                Console.WriteLine($"  VPU {vpu.Name}: TSM {vpu.TargetSimulationModule.TsmIdentifier}, ports {string.Join(", ", vpu.VpuPorts.Select(p => p.Name + " " + p.Direction))}, " +
                    $"controllers {string.Join(", ", vpu.BusControllers.Select(c => c.Name + " on " + c.ConnectedBus?.Name + " rx " + c.RxMessages.Count + " tx " + c.TxMessages.Count))}, " +
                    $"download {vpu.VpuFileReferences.DownloadFile.Reference?.Name}, variable descriptions {vpu.VpuFileReferences.VariableDescriptions.Count()}");
            }
            foreach (IBus loadedBus in loaded.Buses)
            {
                Console.WriteLine($"  bus {loadedBus.Name} {loadedBus.ProtocolType} {loadedBus.BitsPerSecond} bit/s: {string.Join(", ", loadedBus.BusMessages.Select(m => $"{m.Name} 0x{m.FrameIdentifier:X}"))}");
            }
            foreach (IVpuPortConnectionElement element in loaded.VpuPortConnections.SelectMany(c => c.SourceElements))
            {
                Console.WriteLine($"  connection {element.Source.Owner.Owner.Name}.{element.Source.Owner.Name} -> {string.Join(", ", element.Destinations.Select(d => d.Owner.Owner.Name + "." + d.Owner.Name))}");
            }
            application.Close();
            ComponentContainer.Default.ShutDownComponent<IPersistenceManager>();
            return 0;
        }
    }
}
