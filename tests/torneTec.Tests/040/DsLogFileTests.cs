/*
 * Checks that moving the setup logs to another folder leaves a log where it is when its copy in
 * the target cannot be written. The target's Setup.log is held open with no sharing while the move
 * runs, so the source file must still hold its own text afterwards.
 */
using System;
using System.IO;
using torneTec.SetupGen.MasterSetup.Helper.LogFiles;
using Xunit;

namespace torneTec.Tests.P040
{
    [Collection("SetupGen")]
    public class DsLogFileTests
    {
        [Fact]
        public void LogThatCannotBeCopiedStaysInTheSource()
        {
            string source = Path.Combine(Path.GetTempPath(), "p040-" + Guid.NewGuid().ToString("N"));
            string target = Path.Combine(Path.GetTempPath(), "p040-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(source);
            Directory.CreateDirectory(target);
            DsLogFile.InitLogfile(Path.Combine(source, DsLogFile.MasterSetupLogName));
            File.WriteAllText(Path.Combine(source, "Setup.log"), "kept");
            File.WriteAllText(Path.Combine(target, "Setup.log"), "older");

            // FileShare.None makes every other open of this file fail until the stream is
            // disposed, which is what makes the copy into the target fail.
            using (new FileStream(Path.Combine(target, "Setup.log"), FileMode.Open, FileAccess.Read, FileShare.None))
            {
                DsLogFile.MoveLogFiles(source, target);
            }

            Assert.Equal("kept", File.ReadAllText(Path.Combine(source, "Setup.log")));
        }
    }
}
