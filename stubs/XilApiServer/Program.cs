// Stand-in for the XIL API server process (an outside program): serves the generic call service of
// torneTec.Common.XILAPIAccess.Proto on localhost at the port given as "-port=N"; "-dir=D" is the folder
// that relative file names of the calls are taken from. It ends after the Dispose call.
using System;
using System.Linq;
using Grpc.Core;
using torneTec.Common.XILAPIAccess.Proto;

namespace XilApiServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var port = int.Parse(Argument(args, "-port=") ?? "0");
            var directory = Argument(args, "-dir=") ?? Environment.CurrentDirectory;
            var handler = new GenericCallHandler(new SimulatedMaPort(directory));
            var server = new Server
            {
                Services = { GenericCallService.BindService(handler) },
                Ports = { new ServerPort("localhost", port, ServerCredentials.Insecure) }
            };
            server.Start();
            Console.WriteLine("XIL API server listening on port " + server.Ports.First().BoundPort);
            handler.Disposed.Wait();
            server.ShutdownAsync().Wait();
            return 0;
        }

        private static string Argument(string[] args, string name)
        {
            var argument = args.FirstOrDefault(a => a.StartsWith(name, StringComparison.Ordinal));
            return argument?.Substring(name.Length);
        }
    }
}
