using System.IO;
using System.Text;
using Xunit;

namespace torneTec.Tests.P011
{
    public class StartupTests
    {
        /// <summary>
        /// Hides /usr/bin/python3.12 from the server only, in a mount namespace whose /usr/bin is an
        /// overlay with a whiteout for it.
        /// </summary>
        [Fact]
        public void ExitsWithCode1WithoutPython()
        {
            string run = Fpga.NewRunFolder();
            string hide = Directory.CreateDirectory(run + "/hide").FullName;
            var output = new StringBuilder();
            var p = Fpga.Run("unshare", "-m sh -c 'mount -t tmpfs none " + hide + " && mknod " + hide + "/python3.12 c 0 0 && mount -t overlay none -o lowerdir="
                + hide + ":/usr/bin /usr/bin && exec mono \"" + Fpga.Exe + "\"'", run, output);
            Assert.True(p.WaitForExit(20000));
            p.WaitForExit();
            Assert.Equal(1, p.ExitCode);
            Assert.Contains("Python 3.12 not found", output.ToString());
            Directory.Delete(run, true);
        }
    }
}
