using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Model;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Helper.TopologicalDependencySorter;
using torneTec.SystemDesk.Components.TLView.Internal.TlViewToDataDictionary;
using torneTec.SystemDesk.Components.TLView.Internal.TlViewToCCode;
using torneTec.SystemDesk.Components.TLView.Internal.TlViewToMatlab;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the caller's part for 046:
    ///   046 sort S:T,uint8 T:uint8 uint8   orders types as the Rte_Type header writer does
    ///                                      (sorted by dependency, then reversed): uint8, T, S
    ///   046 matlab &lt;dir&gt; [file.m]           writes a small TL view (a root subsystem passing an
    ///                                      input through a TargetLink inport) as a MATLAB script
    ///   046 dd &lt;file.dd&gt;                     exports the same view into a data dictionary file
    ///   046 translate [option=value]...       translates a small RTE view (one component with one runnable
    ///                                      writing a sender/receiver port, mapped to a 10 ms task) into its
    ///                                      code view through the controller on the component's ppTLView port,
    ///                                      with the code options given; prints the code files and messages
    ///   046 ccode &lt;outdir&gt; [option=value]... writes the same view's RTE C code (.c/.h) into outdir
    /// </summary>
    public static class Part046
    {
        public static int Run(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: 046 sort <name[:component,...]>... | matlab <dir> [file.m] | dd <file.dd> | translate [option=value]... | ccode <outdir> [option=value]...");
                return 1;
            }
            switch (args[0])
            {
                case "sort":
                    return sort(args);
                case "matlab":
                    new TlViewToMFileCreatorController().ExportToMatlab(createView(), args[1], args.Length > 2 ? args[2] : "TlView.m");
                    Console.WriteLine(File.ReadAllText(Path.Combine(args[1], args.Length > 2 ? args[2] : "TlView.m")));
                    return 0;
                case "dd":
                    new TlViewToDataDictionaryController().ExportAndSave(createView(), args[1]);
                    Console.WriteLine(File.ReadAllText(args[1]));
                    return 0;
                case "translate":
                    return translate(args);
                case "ccode":
                    return ccode(args);
                default:
                    Console.WriteLine("unknown job " + args[0]);
                    return 1;
            }
        }

        private static int sort(string[] args)
        {
            var types = new List<ITopologicallySortable>();
            for (int i = 1; i < args.Length; i++)
            {
                string[] parts = args[i].Split(':');
                var type = new TopologicallySortable(parts[0]);
                if (parts.Length > 1)
                {
                    foreach (string component in parts[1].Split(','))
                    {
                        type.AddComponent(component);
                    }
                }
                types.Add(type);
            }
            if (!TopologicalDependencySorter.Sort(ref types))
            {
                Console.WriteLine("cyclic type dependencies");
                return 1;
            }
            types.Reverse();
            Console.WriteLine(string.Join(", ", types.ConvertAll(t => t.Name)));
            return 0;
        }

        private static int translate(string[] args)
        {
            // the host creates the component, connects its ports and looks the controller up on ppTLView
            var component = new TLViewComponent();
            component.ConnectProvided();
            var controller = (IRteViewToTlView)component.PpTLView.GetService(typeof(IRteViewToTlView));
            controller.CodeGeneratorRoot = Path.Combine(Path.GetDirectoryName(typeof(TLViewComponent).Assembly.Location), "CodeGen");
            controller.DelegateMessageSubmit = m => Console.WriteLine(m);
            controller.DelegateEncodeParameterLinkInfo = e => e == null ? "" : e.ToString();
            TLViewEntry view = controller.Translate(CreateRteView(), options(args, 1));
            if (view == null)
            {
                Console.WriteLine("translation failed");
                return 1;
            }
            foreach (var module in view.CustomCodefiles)
            {
                Console.WriteLine(module.Key + ": " + string.Join(", ", module.Value.Keys));
            }
            return 0;
        }

        private static int ccode(string[] args)
        {
            string[] files;
            bool ok = TlViewToCCodeController.RteViewToCCode(CreateRteView(), options(args, 2), Path.GetFullPath(args[1]),
                m => Console.WriteLine(m), e => e == null ? "" : e.ToString(), out files);
            foreach (string file in files)
            {
                Console.WriteLine("---- " + file);
                Console.WriteLine(File.ReadAllText(file));
            }
            Console.WriteLine(ok ? "ok" : "failed");
            return ok ? 0 : 1;
        }

        private static Dictionary<string, string> options(string[] args, int first)
        {
            var opts = new Dictionary<string, string>();
            foreach (string arg in args.Skip(first))
            {
                int eq = arg.IndexOf('=');
                opts[arg.Substring(0, eq)] = arg.Substring(eq + 1);
            }
            return opts;
        }

        /// <summary>
        /// A small RTE view: component Ctrl (instance Ctrl_1) with runnable Step, started every 10 ms by a timing
        /// event and mapped to basic task Task_10ms, writing data element Speed (UInt8) on its sender port PpSpeed.
        /// </summary>
        public static RteViewRoot CreateRteView()
        {
            var uint8 = new RteBaseType(RteBaseTypeEnum.uint8) { Name = "uint8", Min = 0, Max = 255 };
            var speedType = new RteDataType("UInt8", uint8) { Min = 0, Max = 255 };
            var rteView = new RteViewRoot { SystemName = "System", EcuConfigurationName = "EcuConfig", Ecu = new RteEcu { Name = "Ecu" } };
            rteView.BaseTypeInfo.Add(uint8);
            rteView.PackageDataTypes.Add(speedType);
            var swc = new RteSwc { Name = "Ctrl", SwcTypeName = "Ctrl", SwcInstanceName = "Ctrl_1", SwcType = RteSwcType.Atomic, SwcSourceCodeAvailable = true, Owner = rteView.Ecu };
            rteView.Ecu.SoftwareComponents.Add(swc);
            var task = new RteTask { Name = "Task_10ms", TaskType = RteTaskType.Basic, SampleTime = 0.01, Priority = 1 };
            rteView.Ecu.Tasks.Add(task);
            var runnable = new RteRunnable { Name = "Step", SymbolName = "Ctrl_Step", Swc = swc, Owner = swc, Task = task };
            runnable.AddRteViewEvent(new RteTimingEvent { Name = "Every10ms", CycleTime = 0.01 });
            swc.Runnables.Add(runnable);
            task.Runnables.Add(runnable);
            var port = new RteProvideSenderReceiverPort { Name = "PpSpeed", AccessType = RteAccessType.Explicit, Direction = RtePortDirection.Provide, Owner = runnable, Swc = swc };
            port.Element = new RteDataElement("Speed") { DataType = speedType, Owner = port, InitValue = new RteConstant { Values = { 0 } } };
            runnable.ProvideSenderReceiverPorts.Add(port);
            var connector = new RteConnector();
            connector.AddInput(port);
            port.Connectors.Add(connector);
            return rteView;
        }

        /// <summary>A view with one root subsystem: In -> TargetLink InPort -> Out.</summary>
        private static TLViewEntry createView()
        {
            var view = new TLViewEntry();
            var model = new TLModel("RteExample", new DSDataDictionary("RteExample"));
            view.Entities.Model = model;
            TLSubsystem root = model.CreateNewRootSubsystem("Rte", new Dictionary<string, string> { { "cgmode", "1" } });
            var input = (SLInport)root.AddChildBlock(new SLInport("In", 1));
            var tlInport = (TLInport)root.AddChildBlock(new TLInport(1));
            tlInport.TlBlockData.Name = "Rte_In";
            var output = (SLOutport)root.AddChildBlock(new SLOutport("Out", 1));
            Line.Connect(input.GetBlockOutput(0), tlInport.GetBlockInput(0), "signal");
            Line.Connect(tlInport.GetBlockOutput(0), output.GetBlockInput(0));
            return view;
        }
    }
}
