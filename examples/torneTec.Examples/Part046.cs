using System;
using System.Collections.Generic;
using System.IO;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Model;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Helper.TopologicalDependencySorter;
using torneTec.SystemDesk.Components.TLView.Internal.TlViewToDataDictionary;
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
    /// </summary>
    public static class Part046
    {
        public static int Run(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: 046 sort <name[:component,...]>... | matlab <dir> [file.m] | dd <file.dd>");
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
