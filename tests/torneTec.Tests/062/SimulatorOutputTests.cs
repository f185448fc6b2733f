/*
 * Checks that a log file given only by name is created in the process's current directory, where
 * Path.GetFullPath resolves it. The test logs one debug line there, reads it back and deletes the
 * file in finally.
 */
using System;
using System.IO;
using torneTec.Veos.Common.Libraries.VeosCore;
using Xunit;

namespace torneTec.Tests.P062
{
    [Collection("Veos messages")]
    public class SimulatorOutputTests
    {
        [Fact]
        public void ALogFileNameWithoutAFolderIsWrittenInTheWorkingDirectory()
        {
            string log = "p062-" + Guid.NewGuid() + ".log";
            string written = Path.GetFullPath(log);
            try
            {
                SimulatorOutput.StartLogging(log);
                SimulatorOutput.WriteLine("in the working directory", OutputMode.Debug);
                SimulatorOutput.StopLogging();

                Assert.Contains("in the working directory", File.ReadAllText(written));
            }
            finally
            {
                File.Delete(written);
            }
        }
    }
}
