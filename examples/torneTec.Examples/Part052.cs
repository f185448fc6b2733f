using System;
using System.IO;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ImportExport.AutosarExport.Internal;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 052 (AUTOSAR 2.1 export plug-in), doing the import/export framework's part: it makes a
    /// project with a package group holding a data type (the model of Part051), creates the
    /// plug-in, asks whether it can export the type, sets the script properties (no dialog: export
    /// depth, copy of the base-type file) and exports to the file given, then prints the file and
    /// whether BaseTypeGeneric.arxml was copied beside it. With a second type name the second type
    /// joins the same group and the whole group is exported: an equal name is a collision
    /// (/Package/Name claimed by two entities), which is reported and writes no file.
    ///   052 OutFile [TypeName] [PackageName] [SecondTypeName]
    ///   (defaults: UInt8Type, Types)
    /// "comm" exports a communication model instead: a system in a package group whose topology
    /// holds a CAN cluster; its channel triggers one frame carrying one signal I-PDU with one
    /// signal. The cluster is exported with all referenced entities (frame, PDU, signals).
    ///   052 comm OutFile [ClusterName] [PackageName]   (defaults: Can1, Comm)
    /// </summary>
    public static class Part052
    {
        public static int Run(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: 052 OutFile [TypeName] [PackageName] [SecondTypeName]");
                return 1;
            }
            if (args[0] == "comm")
            {
                return RunComm(args);
            }
            string file = Path.GetFullPath(args[0]);
            Project project;
            DataType dataType = Part051.MakeModel(args.Length > 1 ? args[1] : "UInt8Type", args.Length > 2 ? args[2] : "Types", out project);
            PackageGroup group = dataType.PackageGroupReferenceTarget;
            if (args.Length > 3)
            {
                group.AddElementToPackageGroup(new DataType(args[3], BaseTypeEnum.uint16));
            }

            // The framework hands the plug-in the project of the selection.
            var plugin = new AutosarExportPlugin { Interactive = false, FileName = file, ProjectRoot = project };
            Console.WriteLine("plug-in:    {0} ({1})", plugin.Name, plugin.Description);
            Console.WriteLine("can export: {0}", plugin.CanExport(dataType));
            plugin.AddAdvancedProperty("EXPORTDEPTH", "exportchildren");
            plugin.AddAdvancedProperty("CopyBaseTypeFile", true);
            bool done = args.Length > 3 ? plugin.Export(group) : plugin.Export(dataType);
            // A name collision is reported and answered (Yes goes on), and nothing is written.
            Console.WriteLine("exported:   {0} -> {1} ({2})", done, file, File.Exists(file) ? "written" : "not written");
            if (File.Exists(file))
            {
                Console.WriteLine(File.ReadAllText(file));
            }
            string baseTypes = Path.Combine(Path.GetDirectoryName(file), "BaseTypeGeneric.arxml");
            Console.WriteLine("base types: {0} {1}", baseTypes, File.Exists(baseTypes) ? "copied" : "absent");
            return done ? 0 : 2;
        }
    
        private static int RunComm(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: 052 comm OutFile [ClusterName] [PackageName]");
                return 1;
            }
            string file = Path.GetFullPath(args[1]);
            Project project;
            CanClusterValue cluster = MakeCommunicationModel(args.Length > 2 ? args[2] : "Can1", args.Length > 3 ? args[3] : "Comm", out project);
            if (cluster == null)
            {
                // A system gets its hardware topology and network communication only under the
                // complete licence; with the SWC editor licence alone there is nothing to export.
                Console.WriteLine("licence:    no complete licence - the system holds no topology or communication; nothing exported");
                return 3;
            }

            var plugin = new AutosarExportPlugin { Interactive = false, FileName = file, ProjectRoot = project };
            Console.WriteLine("can export: {0}", plugin.CanExport(cluster));
            plugin.AddAdvancedProperty("EXPORTDEPTH", "exportallreferenced");
            bool done = plugin.Export(cluster);
            Console.WriteLine("exported:   {0} -> {1} ({2})", done, file, File.Exists(file) ? "written" : "not written");
            if (File.Exists(file))
            {
                Console.WriteLine(File.ReadAllText(file));
            }
            return done ? 0 : 2;
        }

        /// <summary>
        /// A project "Demo" whose package group holds a system; in the system's communication a
        /// system signal "SpeedSignal" (16 bit) with its I-signal "Speed", mapped at bit 0 into the
        /// 8 byte signal I-PDU "SpeedPdu", which frame "SpeedFrame" carries; the topology holds a
        /// 500 kbit/s CAN cluster whose channel triggers the frame under identifier 0x100. Null when
        /// the licence leaves the system without topology and communication.
        /// </summary>
        public static CanClusterValue MakeCommunicationModel(string clusterName, string packageName, out Project project)
        {
            project = new Project { Name = "Demo" };
            var package = new Package { Name = packageName };
            project.RootPackage.SubPackages.Add(package);
            var group = new PackageGroup { Name = packageName + "Group" };
            group.GroupOwner = package;
            var system = new SystemValue("Sys", new Folder { Name = "Systems" });
            system.PackageGroup = group;

            CommunicationValue communication = system.NetworkCommunication;
            if (communication == null || system.HardwareTopology == null)
            {
                return null;
            }
            var systemSignal = new SystemSignalValue("SpeedSignal", communication) { Length = 16 };
            communication.AddSystemSignal(systemSignal);
            var signal = new ISignalValue("Speed", systemSignal, communication);
            communication.AddISignal(signal);
            var pdu = new SignalIPduValue("SpeedPdu", communication) { Length = 8 };
            communication.AddSignalIPdu(pdu);
            var signalMapping = new ISignalToIPduMappingValue("SpeedMapping", signal, pdu) { StartPosition = 0 };
            pdu.AddSignalToPduMapping(signalMapping);
            var frame = new FrameValue("SpeedFrame", communication) { FrameLength = 8 };
            communication.AddFrame(frame);
            frame.AddPduToFrameMapping(new PduToFrameMappingValue("SpeedPduMapping", pdu, frame));

            var cluster = new CanClusterValue(clusterName, system.HardwareTopology) { Speed = 500000 };
            system.HardwareTopology.AddCluster(cluster);
            var channel = new CanPhysicalChannelValue(clusterName + "Channel", cluster);
            cluster.AddPhysicalChannel(channel);
            var triggering = new CanFrameTriggeringValue("SpeedFrameTriggering", channel) { Frame = frame, Identifier = 0x100 };
            channel.AddFrameTriggering(triggering);
            return cluster;
        }
    }
}
