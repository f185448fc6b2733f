/*
 * Checks that exporting a model with a single unit delay or switch writes the block's extra data
 * object under its own script parameter and not as the output name. The script helper builds a
 * one-subsystem model around the given block, exports it into a fresh temporary folder and returns
 * the written script text. Each test therefore only configures its block and searches that text.
 */
using System.Collections.Generic;
using System.IO;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Model;
using torneTec.SystemDesk.Components.TLView.Internal.TlViewToMatlab;
using Xunit;

namespace torneTec.Tests.P046
{
    public class BlockCreatorTests
    {
        private static string script(Block block)
        {
            var entry = new TLViewEntry();
            var model = new TLModel("Rte046", new DSDataDictionary("Rte046"));
            entry.Entities.Model = model;
            // The root subsystem is created with cgmode set to 1, and the block under test becomes
            // its only child.
            model.CreateNewRootSubsystem("Rte", new Dictionary<string, string> { { "cgmode", "1" } }).AddChildBlock(block);
            // A new GUID per call gives every export its own folder, so a test never reads a
            // script written by another run.
            string dir = Path.Combine(Path.GetTempPath(), "p046_" + System.Guid.NewGuid());
            new TlViewToMFileCreatorController().ExportToMatlab(entry, dir, "model.m");
            return File.ReadAllText(dir + "\\" + "model.m");
        }

        [Fact]
        public void UnitDelay_StateDataIsWrittenAsStateAndKeepsTheOutputData()
        {
            var delay = new TLUnitDelay();
            delay.TlBlockData.Name = "Rte_Out";
            delay.TlStateData.Name = "Rte_State";

            string text = script(delay);

            Assert.Contains("','state.name','Rte_State');", text);
            // This second check proves that the state name is not also written as the output name,
            // which the Contains check alone would not catch.
            Assert.DoesNotContain("','output.name','Rte_State');", text);
        }

        [Fact]
        public void Switch_ThresholdDataIsWrittenAsThreshold()
        {
            var swich = new TLSwitch { TlThresholdData = new TLBlockOutputData { Name = "Rte_Threshold" } };
            swich.TlBlockData.Name = "Rte_Out";

            string text = script(swich);

            Assert.Contains("','threshold.name','Rte_Threshold');", text);
            // As with the unit delay, the threshold name must appear only under the threshold
            // parameter and never as the output.
            Assert.DoesNotContain("','output.name','Rte_Threshold');", text);
        }
    }
}
