// Stand-in for the Windows service control (System.ServiceProcess) as the pool component (part 044) uses it
// for the SQL Server instance's service (MSSQL$<instance>): it reads and changes the running state of the
// stand-in instance (SqlServer.StandIn.Server). Compiled into its caller, in place of the framework's classes.
using System;
using SqlServer.StandIn;

namespace System.ServiceProcess
{
    internal enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7
    }

    internal class ServiceController : IDisposable
    {
        private ServiceControllerStatus status;

        public ServiceController(string name)
        {
            if (!name.StartsWith("MSSQL", StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException(string.Format("Service {0} was not found on computer '.'.", name));
            }
            ServiceName = name;
            Refresh();
        }

        public string ServiceName { get; private set; }

        public string DisplayName
        {
            get { return ServiceName.StartsWith("MSSQL$") ? string.Format("SQL Server ({0})", ServiceName.Substring(6)) : "SQL Server (MSSQLSERVER)"; }
        }

        /// <summary>The status read at construction or at the last Refresh.</summary>
        public ServiceControllerStatus Status
        {
            get { return status; }
        }

        public void Refresh()
        {
            status = Server.Running ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
        }

        public void Start()
        {
            if (Server.Running)
            {
                throw new InvalidOperationException(string.Format("An instance of the service is already running ({0}).", ServiceName));
            }
            Server.Running = true;
        }

        public void Continue()
        {
            Server.Running = true;
        }

        public void Dispose()
        {
        }
    }
}
