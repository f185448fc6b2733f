using System.Diagnostics;
using System.Linq;
using torneTec.Common.XILAPIAccess.GrpcClient.CommandLine;
using torneTec.Common.XILAPIAccess.GrpcClient.Exception;
using torneTec.Common.XILAPIAccess.GrpcClient.Network;

namespace torneTec.Common.XILAPIAccess.GrpcClient.Remote;

/// <summary>
/// The XIL API server process behind a <see cref="Grpc.MaPortWrapperClient"/>: started on a free port
/// with its command line "-port=N" "-dir=D", shut down when the port is disposed.
/// </summary>
public class ServerProcess
{
    private const int ExitTimeoutMilliseconds = 5000;

    private readonly string executablePath;
    private readonly IGrpcPortProvider portProvider;
    private readonly ICommandLineParameterBuilder parameterBuilder;
    private Process process;

    public ServerProcess(string executablePath, IGrpcPortProvider portProvider, ICommandLineParameterBuilder parameterBuilder)
    {
        this.executablePath = executablePath;
        this.portProvider = portProvider;
        this.parameterBuilder = parameterBuilder;
    }

    /// <summary>The port the server was started on; the client connects to it.</summary>
    public int Port { get; private set; }

    public void Start(string workingDirectory)
    {
        var freePorts = portProvider.GetAvailablePorts().GetNextFreePorts();
        if (freePorts.Count == 0)
        {
            throw new NoNetworkPortAvailableException("No free network port is available for the XIL API server.");
        }
        Port = freePorts.First();

        parameterBuilder.Clear();
        parameterBuilder.AddParameter("-port=", Port);
        parameterBuilder.AddParameter("-dir=", workingDirectory);
        var startInfo = new ProcessStartInfo(executablePath, parameterBuilder.BuildParameter().TrimStart())
        {
            UseShellExecute = false,
            CreateNoWindow = true,
            WorkingDirectory = workingDirectory
        };
        process = Process.Start(startInfo);
    }

    public void ShutDown()
    {
        if (process == null)
        {
            return;
        }
        // The server ends by itself after Dispose; one that does not is killed.
        if (!process.WaitForExit(ExitTimeoutMilliseconds))
        {
            process.Kill();
            process.WaitForExit();
        }
        process.Dispose();
        process = null;
    }
}
