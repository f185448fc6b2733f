using System;
using torneTec.SetupGen.MasterSetup.Base.CmdLine;
using Xunit;

namespace torneTec.Tests.P037
{
    [Collection("SetupGen")]
    public class MasterSetupTests
    {
        /// <summary>ParseCommandLine runs once per process, so one test holds its cases.</summary>
        [Fact]
        public void CommandLineIsParsedOncePerProcess()
        {
            // A "/" switch is refused before the one parse is used up.
            Assert.False(MsCmdLineArgs.ParseCommandLine(new[] { "/install" }, false));

            Assert.True(MsCmdLineArgs.ParseCommandLine(new[] { "--install", "--dvdroot", "D:" }, false));
            Assert.Equal(@"D:\", MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdDvdRoot]);
            Assert.NotEqual(MsCmdLineArgs.DefaultFalseString, MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdInstall]);
            Assert.Equal(MsCmdLineArgs.DefaultFalseString, MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdModify]);

            Assert.Throws<InvalidOperationException>(() => MsCmdLineArgs.ParseCommandLine(new[] { "--repair" }, false));
        }
    }
}
