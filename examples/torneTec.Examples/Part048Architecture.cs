using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Projects.Clipboard;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 048 jobs J1-J4, done as the modelling tool's views would: software architecture,
    /// conversions, checks, copy/paste and naming on made-up entities (no pool is set, so the
    /// entities live in memory only).
    /// </summary>
    public static class Part048Architecture
    {
        /// <summary>
        /// J1: a sender-receiver interface with a data element, a sensor and a controller
        /// component with a sender and a receiver port typed by it, an internal behaviour with a
        /// runnable; the software system built on the sensor instantiates its value tree. Names go
        /// through CheckSetName/TrySetName; a name that is no C identifier is refused.
        /// </summary>
        public static int Architecture(string[] args)
        {
            var library = new LibraryFolder();
            library.Name = "Library";
            var speedInterface = new SenderReceiverInterfaceType("SpeedInterface", library);
            var speed = speedInterface.DataElements.AddNewDataElement();
            speed.TrySetName("VehicleSpeed");

            var sensor = new AtomicSoftwareComponentType("SpeedSensor", library);
            AssemblyPortPart speedOut = sensor.AssemblyPorts.AddNewAssemblyPort();
            speedOut.TrySetName("SpeedOut");
            speedOut.AssemblyEntityType.Sender.AddInstance(speedInterface);

            InternalBehaviourEntity behaviour = sensor.InternalBehaviours.AddNewInternalBehaviour();
            behaviour.TrySetName("SpeedSensorBehaviour");
            Runnable runnable = behaviour.Runnables.AddNewRunnable();
            string wanted = args.Length > 0 ? args[0] : "10ms Cyclic";
            var messages = new EntityMessageContainer();
            bool accepted = runnable.CheckSetName(wanted, messages) && runnable.TrySetName(wanted);
            Console.WriteLine("runnable name '{0}': {1}", wanted, accepted ? "accepted" : "refused");
            foreach (string text in Texts(messages))
            {
                Console.WriteLine("  {0}", text);
            }
            if (!accepted)
            {
                runnable.TrySetName("Cyclic10ms");
            }

            var system = new SoftwareSystem("Vehicle", new Folder(), sensor);
            Console.WriteLine("interface {0}: data elements {1}", speedInterface.Name, string.Join(", ", speedInterface.DataElements.Select(e => e.Name)));
            Console.WriteLine("component {0}", sensor.Name);
            foreach (AssemblyPortPart port in sensor.AssemblyPorts)
            {
                Console.WriteLine("  port {0}: sends {1}", port.Name, string.Join(", ", port.AssemblyEntityType.Sender.Select(i => i.Name)));
            }
            foreach (InternalBehaviourEntity entity in sensor.InternalBehaviours)
            {
                Console.WriteLine("  behaviour {0}: runnables {1}", entity.Name, string.Join(", ", entity.Runnables.Select(r => r.Name)));
            }
            SoftwareComponentValue top = system.TopLevelComponentValue;
            Console.WriteLine("system {0}: top-level value {1} ({2}), port values {3}", system.Name, top.Name, top.GetType().Name,
                string.Join(", ", top.PortValues.Select(p => p.Name)));
            return 0;
        }

        /// <summary>
        /// J2: a linear conversion with the given lsb and offset (set through TrySetLsb and
        /// TrySetOffset; an lsb not above zero is refused and the default 1 stays) converts each
        /// raw value to its physical value and back.
        /// </summary>
        public static int Convert(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: 048 convert LSB OFFSET RAW [RAW ...]");
                return 1;
            }
            var conversion = new LinearConversion();
            var messages = new EntityMessageContainer();
            if (!conversion.TrySetLsb(Number(args[0]), messages))
            {
                Console.WriteLine("lsb {0} refused:", args[0]);
                foreach (string text in Texts(messages))
                {
                    Console.WriteLine("  {0}", text);
                }
            }
            conversion.TrySetOffset(Number(args[1]));
            Console.WriteLine("lsb {0}, offset {1}", Text(conversion.Lsb), Text(conversion.Offset));
            foreach (string raw in args.Skip(2))
            {
                double physical = conversion.Convert(Number(raw));
                Console.WriteLine("raw {0} -> physical {1} -> raw {2}", raw, Text(physical), Text(conversion.InvertedConvert(physical)));
            }
            return 0;
        }

        /// <summary>
        /// J3: the checks a name goes through before it is set (allowed characters and length,
        /// C identifier), chained as the entities chain them: the first failing check gives the
        /// message and the exception.
        /// </summary>
        public static int Check(string[] args)
        {
            foreach (string name in args)
            {
                ElementCheckResult result = ElementCheckResultHelper.IsNameAllowed(name, Namespace.cIdentifierMaximumLength)
                    && ElementCheckResultHelper.IsStringCIdentifier(name);
                if (result)
                {
                    Console.WriteLine("'{0}': ok", name);
                }
                else
                {
                    Console.WriteLine("'{0}': {1}: {2}", name, result.Exception.GetType().Name, result.MessageText);
                }
            }
            return 0;
        }

        /// <summary>
        /// J4: the default name for a new element: the proposal if no element has that name, else
        /// the prefix with a number above every number in use.
        /// </summary>
        public static int Name(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: 048 name PREFIX PROPOSAL [NAME IN USE ...]");
                return 1;
            }
            var inUse = args.Skip(2).Select(n => new LibraryFolder { Name = n }).ToList();
            Console.WriteLine(Namespace.CreateNewDefaultName(args[0], args[1], inUse));
            return 0;
        }

        /// <summary>
        /// J4: a library folder holding a component type is copied to the project clipboard (as
        /// the project's copy command does) and pasted twice into the root library; each copy
        /// gets a free copy name and a deep copy of the folder's content; the component type is
        /// pasted into its own folder. A calibration component is then cut from the folder and
        /// pasted into the first copy. The folder is named through CheckSetName/TrySetName; a name
        /// the check refuses is printed with its messages.
        /// </summary>
        public static int Copy(string[] args)
        {
            var root = new LibraryFolder { Name = "Library" };
            var sensors = new LibraryFolder();
            string wanted = args.Length > 0 ? args[0] : "Sensors";
            if (!Named(sensors, wanted, "folder"))
            {
                return 2;
            }
            root.ChildLibraryFolders.Add(sensors);
            var sensor = new AtomicSoftwareComponentType("SpeedSensor", sensors);
            sensors.AtomicSoftwareComponentTypes.Add(sensor);

            Project.SetClipboardDataFromCopy(sensors);
            OperationDelegate pasteInto = element => ElementCheckResult.FromBool(root.ChildLibraryFolders.TryAdd((LibraryFolder)element));
            for (int paste = 0; paste < 2; paste++)
            {
                ElementCheckResult pasted = CutCopyPasteHelper.CopyAndPaste(sensors.Id, root, pasteInto);
                Console.WriteLine("copy pasted: {0}", pasted ? "ok" : pasted.MessageText);
            }

            // The component type pasted into its own folder gets a copy name its C-identifier name check accepts.
            Project.SetClipboardDataFromCopy(sensor);
            ElementCheckResult typePasted = CutCopyPasteHelper.CopyAndPaste(sensor.Id, sensors, element => ElementCheckResult.FromBool(sensors.AtomicSoftwareComponentTypes.TryAdd((AtomicSoftwareComponentType)element)));
            Console.WriteLine("copy pasted: {0}", typePasted ? "ok" : typePasted.MessageText);
            Print(root);

            // Cut and paste: a calibration component moves from the folder into its first copy.
            var calibration = new CalibrationComponentType("Calibration", sensors);
            LibraryFolder firstCopy = root.ChildLibraryFolders[1];
            Project.SetClipboardDataFromCut(calibration);
            OperationDelegate moveInto = element => ElementCheckResult.FromBool(((CalibrationComponentType)element).TrySetOwner(firstCopy));
            ElementCheckResult moved = CutCopyPasteHelper.CutAndPaste(calibration.Id, firstCopy, moveInto);
            Console.WriteLine("cut pasted: {0}; {1} is now in {2}", moved ? "ok" : moved.MessageText, calibration.Name, ((NamedEntity)calibration.Owner).Name);
            return 0;
        }

        private static void Print(LibraryFolder root)
        {
            foreach (LibraryFolder folder in root.ChildLibraryFolders)
            {
                Console.WriteLine("  {0}/{1}: {2}", root.Name, folder.Name, string.Join(", ", folder.AtomicSoftwareComponentTypes.Select(t => t.Name)));
            }
        }

        private static double Number(string text)
        {
            return double.Parse(text, CultureInfo.InvariantCulture);
        }

        private static string Text(double value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Names the entity through CheckSetName/TrySetName; a name the check refuses is printed
        /// ("{what} name '...': refused") with its messages.
        /// </summary>
        internal static bool Named(NamedEntity entity, string wanted, string what)
        {
            var messages = new EntityMessageContainer();
            if (entity.CheckSetName(wanted, messages) && entity.TrySetName(wanted))
            {
                return true;
            }

            Console.WriteLine("{0} name '{1}': refused", what, wanted);
            foreach (string text in Texts(messages))
            {
                Console.WriteLine("  {0}", text);
            }
            return false;
        }

        private static IEnumerable<string> Texts(EntityMessageContainer messages)
        {
            return messages.Messages.Select(m => m.GetType().Name + ": " + MessageForwarder.GetMessageText(m));
        }
    }
}
