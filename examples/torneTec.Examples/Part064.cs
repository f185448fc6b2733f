using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using torneTec.Veos.Common.Components;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosCore.Collections;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using torneTec.Veos.Common.Libraries.VeosCore.Preferences;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Components.BusManager;
using torneTec.Veos.Components.BusManager.Exceptions;
using torneTec.Veos.Components.BusManager.Internal;
using SimulatedBus = torneTec.Veos.Components.BusManager.Internal.BusImplementation.Base.Bus;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the simulator kernel's and backplane's part for 064: installs the installation set
    /// instance (as 067's example does), builds a simulation system with one CAN bus between two
    /// VPUs and starts the bus manager through the ComponentContainer. Its Initialize checks the
    /// CAN bus licence out, which the licence server refuses: the refusal is printed.
    /// With "bus" the example starts behind that check, at what the bus manager does once the
    /// licence is checked out: it creates the bus simulation of the CAN bus and opens the transfer
    /// logs in the system's documents folder, hands the bus the messages given on the command line
    /// as sent by the VPUs at time 0, runs the sim commands it queues in time order and prints
    /// deliveries and the transfer logs.
    /// usage: 064 [bus] &lt;InstallationSetInstance.xml&gt; [A|B:frameId:hexdata]...
    /// </summary>
    public static class Part064
    {
        public static int Run(string[] args)
        {
            bool behindLicenceCheck = args[0] == "bus";
            args = args.Skip(behindLicenceCheck ? 1 : 0).ToArray();
            string programDirectory = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            string installationRoot = Directory.GetParent(programDirectory).FullName;
            string isiFile = Path.Combine(installationRoot, "InstallationSet", "Info", "InstallationSetInstance.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(isiFile));
            File.Copy(args[0], isiFile, true);
            Directory.CreateDirectory(Path.Combine(installationRoot, "Schemas"));
            File.Copy(Path.Combine(programDirectory, "Schemas", "InstallationSetInstance.xsd"),
                Path.Combine(installationRoot, "Schemas", "InstallationSetInstance.xsd"), true);

            // The simulation system: VPUs A and B, each with a CAN controller on one 500 kbit/s bus.
            var system = ObjectFactory.CreateNew<ISimulationSystem>(Guid.NewGuid());
            system.Name = "BusExample";
            IBus bus = system.AddNewBus(Guid.NewGuid(), BusProtocolType.CAN);
            bus.Name = "CAN1";
            bus.BitsPerSecond = 500000;
            var controllers = new[] { "A", "B" }.Select((name, i) =>
            {
                IVpu vpu = system.AddNewVpu(Guid.NewGuid());
                vpu.Name = name;
                IBusController controller = vpu.AddNewBusController(Guid.NewGuid(), BusProtocolType.CAN);
                controller.Name = name + "_CAN";
                controller.ControllerId = (uint)i + 1;
                controller.ConnectToBus(bus);
                return controller;
            }).ToDictionary(c => c.Owner.Name);

            var queue = new PriorityQueueHeap<SimCommand>(64);
            SimulatorPreferences.GenerateBusMessageLog = true;
            OffSimMessageForwarder.SubmitMessageEvent += (message, type) =>
            {
                Console.WriteLine($"message {message.ModuleName} {message.MessageCode} ({message.Severity}): {string.Join(", ", message.Parameters.Select(p => p.Value))}");
                if (message.MessageCode == 19)
                {
                    Console.Write(File.ReadAllText(message.Parameters[1].Value.ToString()));
                }
                return string.Empty;
            };

            IBusManager busManager = ComponentContainer.Default.InitiateLifeCycleForComponent<IBusManager>(null, true);
            busManager.AddSimCommand += command => queue.Push(command);
            busManager.SendBusMessage += (receiver, message, data) =>
                Console.WriteLine($"{Now(queue)}: {message.Name} (0x{message.FrameIdentifier:X}) delivered to {receiver.Owner.Name}: {BitConverter.ToString(data)}");
            busManager.ConfirmBusMessage += (sender, message) => Console.WriteLine($"{Now(queue)}: {message.Name} confirmed to {sender.Owner.Name}");

            // Every message on the command line is defined on the bus, sent by its VPU and received by the other one.
            foreach (string spec in args.Skip(1))
            {
                string[] parts = spec.Split(':');
                IBusMessage message = bus.AddNewBusMessage(Guid.NewGuid());
                message.FrameIdentifier = Convert.ToUInt32(parts[1], 16);
                message.Name = "MSG_" + parts[1];
                ((ICanBusMessage)message).IsExtended = message.FrameIdentifier > 0x7FF;
                controllers.Values.Where(c => c.Owner.Name != parts[0]).ToList().ForEach(c => c.AddRxMessageReference(message));
            }

            SimulatedBus canBus = null;
            try
            {
                if (behindLicenceCheck)
                {
                    // The environment as the bus manager's Initialize prepares it: a failure is its BusManagerException.
                    try
                    {
                        if (!BusManagerComponent.EnvironmentManager.IsInitialized && !BusManagerComponent.EnvironmentManager.Initialize())
                        {
                            throw new BusManagerException("Failed to initialize. Reason: " + BusManagerComponent.EnvironmentManager.GetRecentErrors());
                        }
                    }
                    catch (Exception exception)
                    {
                        throw new BusManagerException("Failed to initialize.", exception);
                    }
                    canBus = SimulatedBus.Create(bus);
                    TransferLogger.IsEnabled = SimulatorPreferences.GenerateBusMessageLog;
                    TransferLogger.StartUp(BusManagerComponent.EnvironmentManager.ApplicationEnvironment.GetSimulationSystemDocumentsDirectory(system.Name, DateTime.Now));
                }
                else
                {
                    busManager.Initialize(system);
                    busManager.PrepareToStart();
                }
            }
            catch (BusManagerException exception)
            {
                Console.WriteLine("initialize failed: " + exception.Message);
                Console.WriteLine("shut down: " + ComponentContainer.Default.ShutDownComponent<IBusManager>());
                return 3;
            }

            foreach (string spec in args.Skip(1))
            {
                string[] parts = spec.Split(':');
                IBusMessage message = bus.BusMessages.First(m => m.Name == "MSG_" + parts[1]);
                byte[] data = Enumerable.Range(0, parts[2].Length / 2).Select(i => Convert.ToByte(parts[2].Substring(2 * i, 2), 16)).ToArray();
                if (canBus != null)
                {
                    canBus.ReceiveBusMessage(0.0, controllers[parts[0]], message, data, null);
                }
                else
                {
                    busManager.BusMessageReceived(0.0, controllers[parts[0]], message, data, null);
                }
            }

            while (queue.Count > 0)
            {
                SimCommand command = queue.Pop();
                now = command.TriggerTime;
                command.Trigger(queue);
                if (canBus == null)
                {
                    busManager.CyclicNotification();
                }
            }

            if (canBus != null)
            {
                canBus.Reset();
                TransferLogger.Shutdown();
            }
            else
            {
                busManager.SimulationComplete();
            }
            busManager.Reset();
            Console.WriteLine("shut down: " + ComponentContainer.Default.ShutDownComponent<IBusManager>());
            return 0;
        }

        private static double now;

        private static string Now(IPriorityQueue<SimCommand> queue) => now.ToString("0.000000", CultureInfo.InvariantCulture) + " s";
    }
}
