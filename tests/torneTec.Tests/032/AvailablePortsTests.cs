/*
 * Checks port selection for the server process. Fake scanners report fixed used ports, and a
 * provider hands out a given AvailablePorts.
 */
using System.Collections.Generic;
using torneTec.Common.XILAPIAccess.GrpcClient.CommandLine;
using torneTec.Common.XILAPIAccess.GrpcClient.Exception;
using torneTec.Common.XILAPIAccess.GrpcClient.Network;
using torneTec.Common.XILAPIAccess.GrpcClient.Remote;
using Xunit;

namespace torneTec.Tests.P032
{
    public class AvailablePortsTests
    {
        private class UsedPorts : IPortAvailableScanner
        {
            private readonly int[] used;
            public UsedPorts(params int[] used) { this.used = used; }
            public IReadOnlyCollection<int> GetUsedPorts() => used;
        }

        private class Provider : IGrpcPortProvider
        {
            private readonly IAvailablePorts ports;
            public Provider(IAvailablePorts ports) { this.ports = ports; }
            public IAvailablePorts GetAvailablePorts() => ports;
        }

        [Fact]
        public void NextFreePortsSkipUsedOnesAndMoveOn()
        {
            // The range 100 to 103 includes both ends.
            var ports = new AvailablePorts(100, 103, new UsedPorts(101));

            // Each call returns the free ports of the range, skipping the used 101. The next call
            // starts one position further on and wraps round to 100 at the end.
            Assert.Equal(new[] { 100, 102, 103 }, ports.GetNextFreePorts());
            Assert.Equal(new[] { 102, 103, 100 }, ports.GetNextFreePorts());
        }

        [Fact]
        public void ServerDoesNotStartWithoutAFreePort()
        {
            var process = new ServerProcess("XilApiServer.exe", new Provider(new AvailablePorts(100, 101, new UsedPorts(100, 101))),
                new CommandLineParameterBuilder());

            // With both ports of 100 to 101 in use, Start throws NoNetworkPortAvailableException.
            Assert.Throws<NoNetworkPortAvailableException>(() => process.Start("."));
        }
    }
}
