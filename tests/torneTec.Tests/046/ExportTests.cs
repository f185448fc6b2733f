/*
 * Builds a small model whose root subsystem holds an inport, a TL inport and an outport, chained
 * by two lines. It then exports that model two ways: to a data dictionary file and to a script
 * that rebuilds the model. The view helper returns a fresh entry on every call, so the two exports
 * never share state. Each test checks only for marker text in the written file.
 */
using System.Collections.Generic;
using System.IO;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Model;
using torneTec.SystemDesk.Components.TLView.Internal.TlViewToDataDictionary;
using torneTec.SystemDesk.Components.TLView.Internal.TlViewToMatlab;
using Xunit;

namespace torneTec.Tests.P046
{
    public class ExportTests
    {
        private static TLViewEntry view()
        {
            var entry = new TLViewEntry();
            var model = new TLModel("Rte046", new DSDataDictionary("Rte046"));
            entry.Entities.Model = model;
            // Every block below is added to this root subsystem, which is why the script paths
            // checked later all start at Rte046/Rte/Subsystem/Rte.
            TLSubsystem root = model.CreateNewRootSubsystem("Rte", new Dictionary<string, string> { { "cgmode", "1" } });
            var input = root.AddChildBlock(new SLInport("In", 1));
            var tlInport = (TLInport)root.AddChildBlock(new TLInport(1));
            tlInport.TlBlockData.Name = "Rte_In";
            var output = root.AddChildBlock(new SLOutport("Out", 1));
            // Only this first line is given a name. The data dictionary test looks for that name
            // as element text.
            Line.Connect(input.GetBlockOutput(0), tlInport.GetBlockInput(0), "signal");
            Line.Connect(tlInport.GetBlockOutput(0), output.GetBlockInput(0));
            return entry;
        }

        [Fact]
        public void ExportAndSave_WritesTheBlocksAndSignalsIntoTheDataDictionaryFile()
        {
            // A GUID in the file name keeps repeated runs from reading an older dictionary. The
            // file is deleted after the checks.
            string file = Path.Combine(Path.GetTempPath(), "p046_" + System.Guid.NewGuid() + ".dd");

            new TlViewToDataDictionaryController().ExportAndSave(view(), file);

            string dd = File.ReadAllText(file);
            Assert.Contains("BLOCK_INPORT", dd);
            Assert.Contains(">signal<", dd);
            File.Delete(file);
        }

        [Fact]
        public void ExportToMatlab_WritesTheScriptThatBuildsTheModel()
        {
            string dir = Path.Combine(Path.GetTempPath(), "p046_" + System.Guid.NewGuid());

            new TlViewToMFileCreatorController().ExportToMatlab(view(), dir, "model.m");

            string script = File.ReadAllText(dir + "\\" + "model.m");
            Assert.Contains("new_system('Rte046');", script);
            Assert.Contains("add_block('tllib/InPort','Rte046/Rte/Subsystem/Rte/InPort');", script);
            // The line is addressed by block name and port number, In/1 to InPort/1, inside the
            // subsystem path. This matches the first Line.Connect in the view.
            Assert.Contains("add_line('Rte046/Rte/Subsystem/Rte','In/1','InPort/1','autorouting','on');", script);
        }
    }
}
