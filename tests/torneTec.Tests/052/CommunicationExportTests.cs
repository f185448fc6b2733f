using System;
using System.IO;
using torneTec.Examples;
using Xunit;

namespace torneTec.Tests.P052
{
    [Collection("Pool component")]
    public class CommunicationExportTests
    {
        [Fact]
        public void CommunicationNeedsTheCompleteLicence()
        {
            // The licence server's client refuses every licence here, so the system holds no
            // topology or communication and no cluster can be exported.
            string file = Path.Combine(Path.GetTempPath(), "p052comm_" + Guid.NewGuid().ToString("N") + ".arxml");

            Assert.Equal(3, Part052.Run(new[] { "comm", file }));

            Assert.False(File.Exists(file));
        }
    }
}
