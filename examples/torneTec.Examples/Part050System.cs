using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 050 J1 on the value side of a software system: the smallest value tree the model builds itself (a
    /// composition with a sensor and a controller, sender and receiver port on one sender-receiver interface, the
    /// software system's composition value and an assembly connection between the two port values), then
    /// PortValueDialog and AssemblyConnectorValuePropertyDialog opened on it as the host's dialog manager opens them.
    /// </summary>
    public static partial class Part050
    {
        /// <summary>J1: describes the sensor's port value and sets the connection's max jitter of the data element.</summary>
        private static void SystemValues(Part050DialogManager manager, LibraryFolder library, string name)
        {
            AssemblyConnectionValue connection = BuildSystem(library);
            Console.WriteLine(EditPortDescription(manager, (PortValue)connection.FirstAssemblyEnd, name + " to the controller"));
            Console.WriteLine(EditMaxJitter(manager, connection, "VehicleSpeed", "0.005"));
        }

        /// <summary>
        /// Builds interface SpeedInterface (data element VehicleSpeed), component types SpeedSensor (sender port SpeedOut)
        /// and SpeedController (receiver port SpeedIn), composition Vehicle holding one of each, and software system
        /// VehicleSystem on it; connects SpeedOut and SpeedIn in the system's Vehicle composition value.
        /// </summary>
        public static AssemblyConnectionValue BuildSystem(LibraryFolder library)
        {
            var speedInterface = new SenderReceiverInterfaceType("SpeedInterface", library);
            speedInterface.DataElements.AddNewDataElement().TrySetName("VehicleSpeed");
            AtomicSoftwareComponentType sensor = ComponentWithPort("SpeedSensor", "SpeedOut", library, port => port.Sender.AddInstance(speedInterface));
            AtomicSoftwareComponentType controller = ComponentWithPort("SpeedController", "SpeedIn", library, port => port.Receiver.AddInstance(speedInterface));

            var vehicle = new CompositionType("Vehicle", library);
            vehicle.AtomicSoftwareComponents.AddInstance(sensor);
            vehicle.AtomicSoftwareComponents.AddInstance(controller);
            var system = new SoftwareSystem("VehicleSystem", new Folder(), vehicle);

            CompositionValue vehicleValue = (CompositionValue)system.TopLevelComponentValue;
            PortValue speedOut = vehicleValue.AtomicSoftwareComponentValues.First(c => c.Name == "SpeedSensor").PortValues.First();
            PortValue speedIn = vehicleValue.AtomicSoftwareComponentValues.First(c => c.Name == "SpeedController").PortValues.First();
            return AssemblyConnectionValue.ConnectPorts(vehicleValue, speedOut, speedIn);
        }

        /// <summary>
        /// Opens the port value's dialog, types the description into the General page, presses Apply and OK; returns
        /// "dialog: description before -> after (how it closed)" (the value's description is its port's).
        /// </summary>
        public static string EditPortDescription(Part050DialogManager manager, PortValue port, string description)
        {
            return Edit(manager, port, "description", () => "'" + port.Description + "'", dialog => Part050DialogManager.Type(dialog, "textDescription", description));
        }

        /// <summary>As <see cref="EditPortDescription"/> for the name (refused for the port of a library component).</summary>
        public static string RenamePortValue(Part050DialogManager manager, PortValue port, string newName)
        {
            return Edit(manager, port, "name", () => port.Name, dialog => Part050DialogManager.Type(dialog, "textName", newName));
        }

        private static AtomicSoftwareComponentType ComponentWithPort(string name, string portName, LibraryFolder library, Action<AssemblyPortType> typePort)
        {
            var component = new AtomicSoftwareComponentType(name, library);
            AssemblyPortPart port = component.AssemblyPorts.AddNewAssemblyPort();
            port.TrySetName(portName);
            typePort(port.AssemblyEntityType);
            return component;
        }

        /// <summary>
        /// Opens the connection's dialog, selects the data element in its tree, checks Enable (adds the max jitter
        /// detail), types the max jitter, presses Apply and OK; returns "dialog: max jitter of ELEMENT before -> after (how it closed)".
        /// </summary>
        public static string EditMaxJitter(Part050DialogManager manager, AssemblyConnectionValue connection, string dataElement, string maxJitter)
        {
            Func<string> read = () =>
            {
                MaxJitterDetailValue detail = connection.MaxJitter.FirstOrDefault(d => d.AssociatedInterfaceElement.Name == dataElement);
                return detail == null ? "none" : detail.MaxJitter.ToString(CultureInfo.InvariantCulture);
            };
            return Edit(manager, connection, "max jitter of " + dataElement, read, dialog =>
            {
                TreeView tree = Part050DialogManager.Find<TreeView>(dialog, "treeViewControlAssemblyConnection");
                tree.SelectedNode = Nodes(tree.Nodes).First(n => n.Tag is DataElementValue && ((DataElementValue)n.Tag).Name == dataElement);
                Part050DialogManager.Find<CheckBox>(dialog, "checkControlEnable").Checked = true;
                Part050DialogManager.Type(dialog, "numericFloatControlMaxJitter", maxJitter);
            });
        }
    }
}
