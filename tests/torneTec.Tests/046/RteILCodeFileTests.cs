/*
 * Generates the example's C code into a fresh folder and checks that Rte.c places its function
 * prototype section before its function definition section.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.Examples;
using torneTec.SystemDesk.Components.TLView.Internal.TlViewToCCode;
using Xunit;

namespace torneTec.Tests.P046
{
    public class RteILCodeFileTests
    {
        [Fact]
        public void SourceFilesHavePrototypesBeforeDefinitions()
        {
            string[] files;
            string dir = Path.Combine(Path.GetTempPath(), "p046_" + Guid.NewGuid().ToString("N"));
            Assert.True(TlViewToCCodeController.RteViewToCCode(Part046.CreateRteView(), new Dictionary<string, string>(), dir, m => { }, e => "", out files));

            string rte = File.ReadAllText(Path.Combine(dir, "Rte.c"));
            int prototypes = rte.IndexOf("  FUNCTION PROTOTYPES");
            Assert.True(prototypes >= 0);
            // The prototypes index is first checked to be non-negative because IndexOf returns -1
            // when the text is absent. A missing section would otherwise still pass this ordering
            // check.
            Assert.True(prototypes < rte.IndexOf("  FUNCTION DEFINITIONS"));
        }
    }
}
