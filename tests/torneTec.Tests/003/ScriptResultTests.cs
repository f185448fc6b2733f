/*
 * Checks that BswModuleScriptResult keeps each file once, keyed by its full path, and that
 * A2LExportResult turns text messages and numbered messages into two different message types, in
 * the order they were added.
 */
using System;
using System.IO;
using System.Linq;
using torneTec.SystemDesk.Components.BswAutomationBase.BswModuleScript;
using Xunit;

namespace torneTec.Tests.P003
{
    public class ScriptResultTests
    {
        [Fact]
        public void ScriptResult_KeepsEachFileOnceByFullPath()
        {
            var result = new BswModuleScriptResult();
            result.AddA2LFile("demo.a2l");
            // A relative path and its absolute form count as one file, stored as the full path.
            result.AddA2LFile(Path.GetFullPath("demo.a2l"));
            result.AddCodeFile("Demo.c");
            Assert.Equal(new[] { Path.GetFullPath("demo.a2l") }, result.A2LFiles);
            Assert.Single(result.CodeFiles);

            result.RemoveA2LFile(Path.GetFullPath("demo.a2l"));
            Assert.Empty(result.A2LFiles);
            // An empty path is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => result.AddGeneratedArtifactFile(""));
        }

        [Fact]
        public void A2LExportResult_CollectsUserAndNumberedMessages()
        {
            var result = new A2LExportResult();
            result.AddMessage("no calibration data", MessageSeverity.Warning);
            // The numeric overload produces a SystemDeskBswModuleScriptMessage whose MessageCode
            // is the third argument, 42.
            result.AddMessage(3, 1, 42, MessageSeverity.Error);

            var user = Assert.IsType<UserDefinedBswModuleScriptMessage>(result.Messages.First());
            Assert.Equal("no calibration data", user.Message);
            Assert.Equal(MessageSeverity.Warning, user.Severity);
            var numbered = Assert.IsType<SystemDeskBswModuleScriptMessage>(result.Messages.Last());
            Assert.Equal(42, numbered.MessageCode);
            Assert.Equal(MessageSeverity.Error, numbered.Severity);
        }
    }
}
