using System;
using System.Linq;
using torneTec.Veos.Common.Libraries.WcfTypes;
using torneTec.Veos.Libraries.DsCnServicesSp;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the simulator kernel's part for 066's access clients (its Services.Start and application
    /// manager run inside 058's example): registers the clients given (host:process:pid; each distinct host name gets its own host id, as
    /// the kernel gives each connected host), restricts
    /// the first to read access on application 1, lists the clients of the native host table,
    /// lifts the restriction and unregisters them.
    /// usage: 066 &lt;host:process:pid&gt;...
    /// </summary>
    public static class Part066
    {
        public static int Run(string[] args)
        {
            var parts = args.Select(a => a.Split(':')).ToList();
            var hostNames = parts.Select(p => p[0]).Distinct().ToList();
            var clients = parts.Select(p => new ClientInfo { HostName = p[0], HostId = new uint[] { (uint)hostNames.IndexOf(p[0]) + 1, 0 }, ProcessName = p[1], ProcessId = uint.Parse(p[2]), WinUserAccountName = Environment.UserName }).ToList();
            clients.ForEach(c => Console.WriteLine($"register {c.ProcessName}: {ARSNativeWrapper.RegisterClient(c)}"));
            Console.WriteLine($"restrict {clients[0].ProcessName} on application 1: {ARSNativeWrapper.RestrictAccess(clients[0], 1, AccessLevel.ReadOnly)}");
            foreach (IClientInfo client in ARSNativeWrapper.GetAllClients())
            {
                Console.WriteLine($"client {client.ProcessName} on {client.HostName}, process {client.ProcessId}");
            }

            Console.WriteLine($"unrestrict: {ARSNativeWrapper.UnrestrictAccess(clients[0], 1)}");
            clients.ForEach(c => Console.WriteLine($"unregister {c.ProcessName}: {ARSNativeWrapper.UnregisterClient(c)}"));
            Console.WriteLine("clients left: " + ARSNativeWrapper.GetAllClients().Count);
            return 0;
        }
    }
}
