// Stand-in for the platform management service and its gRPC client access: the service is kept
// in this process (one per machine in the original), so every access object of the process sees
// the same activities, clients and recent hardware. No channel is opened; the channel options and
// timeouts are kept as given.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.PlatformManagement.Service.Grpc
{
    /// <summary>A client of the service: its name, process and callback address.</summary>
    public class ClientInfo
    {
        public ClientInfo()
        {
        }

        public ClientInfo(ClientInfo other)
        {
            Name = other.Name;
            ProcessID = other.ProcessID;
            Address = other.Address;
        }

        public string Name { get; set; }

        public int ProcessID { get; set; }

        public string Address { get; set; }
    }

    /// <summary>The activities the service knows (their ids are the transaction types').</summary>
    public enum Activity
    {
        FirmwareUpdate = TransactionType.FirmwareUpdate,
        UpdateFirmware = TransactionType.UpdateFirmware,
        Download = TransactionType.Download,
        LoadFlash = TransactionType.LoadFlash,
        RecentHardware = TransactionType.RecentHardware,
        RefreshPlatforms = TransactionType.RefreshPlatforms,
        RemovePlatforms = TransactionType.RemovePlatforms,
        Exclusive = TransactionType.Exclusive,
    }

    /// <summary>An activity: what, whose, and the platforms (items) it touches.</summary>
    public class ActivityInfo
    {
        public int ID { get; set; }

        public ClientInfo Owner { get; set; }

        public string Description { get; set; } = string.Empty;

        public Dictionary<string, string> AffectedItems { get; } = new Dictionary<string, string>();

        /// <summary>Whether only the affected items conflict (else the activity conflicts with every other).</summary>
        public bool CheckAffectedItems { get; set; }
    }

    /// <summary>The owner of a token: the client that requested the activity.</summary>
    public class ActivityOwner
    {
        public ClientInfo ClientInfo { get; set; }
    }

    /// <summary>The ticket of a requested activity.</summary>
    public class ActivityToken
    {
        public ActivityInfo ActivityInfo { get; set; }

        public ActivityOwner Owner { get; set; }
    }

    public class ActivityEventArgs : EventArgs
    {
        public ActivityEventArgs(ActivityInfo activity)
        {
            Activity = activity;
        }

        public ActivityInfo Activity { get; }
    }

    /// <summary>An activity refused because others conflict with it.</summary>
    public class ActivityException : Exception
    {
        public ActivityException(string message, IEnumerable<ActivityInfo> conflicting)
            : base(message)
        {
            ConflictingActivities = conflicting.ToList();
        }

        public IEnumerable<ActivityInfo> ConflictingActivities { get; }
    }

    /// <summary>Compares activities: the same one, or conflicting ones.</summary>
    public class ActivityInfoComparer : IEqualityComparer<ActivityInfo>
    {
        public bool Equals(ActivityInfo x, ActivityInfo y)
        {
            if (x == null || y == null)
            {
                return x == y;
            }

            return x.ID == y.ID && x.Owner?.ProcessID == y.Owner?.ProcessID && x.Description == y.Description
                && x.AffectedItems.Count == y.AffectedItems.Count && !x.AffectedItems.Keys.Except(y.AffectedItems.Keys).Any();
        }

        public int GetHashCode(ActivityInfo obj)
        {
            return obj.ID;
        }

        /// <summary>Two activities conflict unless both check their affected items and those are disjoint.</summary>
        public bool Conflicting(ActivityInfo x, ActivityInfo y)
        {
            if (x == null || y == null)
            {
                return false;
            }

            if (!x.CheckAffectedItems || !y.CheckAffectedItems)
            {
                return true;
            }

            return x.AffectedItems.Keys.Intersect(y.AffectedItems.Keys, StringComparer.OrdinalIgnoreCase).Any();
        }
    }

    /// <summary>The service's state in this process.</summary>
    internal static class PmService
    {
        public static readonly object Sync = new object();
        public static readonly List<ClientInfo> Clients = new List<ClientInfo>();
        public static readonly List<ActivityToken> Requested = new List<ActivityToken>();
        public static readonly List<ActivityToken> Running = new List<ActivityToken>();
        public static readonly List<ActivityManagerAccess> Subscribers = new List<ActivityManagerAccess>();
        public static readonly List<RecentHardwareManagerAccess> RecentHardwareSubscribers = new List<RecentHardwareManagerAccess>();
        public static List<PlatformRegistrationInfo> RecentHardware = new List<PlatformRegistrationInfo>();
    }

    /// <summary>What all accesses to the service share: the connection settings and the last error.</summary>
    public abstract class ServiceAccessBase : IDisposable
    {
        protected ServiceAccessBase(ClientInfo clientInfo, int timeout)
        {
            ClientInfo = clientInfo;
            Timeout = timeout;
        }

        public ClientInfo ClientInfo { get; }

        public int Timeout { get; }

        public int ConnectionTimeout { get; set; }

        public IDictionary<string, object> ChannelOptions { get; } = new Dictionary<string, object>();

        /// <summary>The address callbacks reach this machine at.</summary>
        public string BaseAddress => "http://localhost";

        /// <summary>The service's port (setting PM_SERVICE_PORT, else 50051).</summary>
        public int ServicePort => int.TryParse(Environment.GetEnvironmentVariable("PM_SERVICE_PORT"), out int port) ? port : 50051;

        public int SubscriptionAttempts { get; protected set; }

        protected Exception LastError { get; set; }

        public Exception GetLastError()
        {
            return LastError;
        }

        /// <summary>The callback service this access answers the service's notifications with.</summary>
        public object CreateCallbackService()
        {
            return this;
        }

        public abstract bool Subscribe();

        public abstract void Unsubscribe();

        public static int GetFreeTcpPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>The environment variables that steer the service access, as "name=value" lines.</summary>
        public static string GetEnvironmentVariables()
        {
            return string.Join(Environment.NewLine, new[] { "PM_SERVICE_PORT", "GRPC_TRACE", "GRPC_VERBOSITY" }
                .Select(x => x + "=" + (Environment.GetEnvironmentVariable(x) ?? string.Empty)));
        }

        public void Dispose()
        {
            Unsubscribe();
        }
    }

    /// <summary>The service's activities: requested, started, completed or canceled; conflicts refused.</summary>
    public class ActivityManagerAccess : ServiceAccessBase
    {
        private static readonly ActivityInfoComparer Comparer = new ActivityInfoComparer();

        public ActivityManagerAccess(ClientInfo clientInfo, int timeout)
            : base(clientInfo, timeout)
        {
        }

        public event EventHandler<ActivityEventArgs> ActivityStarting;

        public event EventHandler<ActivityEventArgs> ActivityCompleted;

        public event EventHandler<ActivityEventArgs> ActivityCanceled;

        public override bool Subscribe()
        {
            SubscriptionAttempts++;
            lock (PmService.Sync)
            {
                if (!PmService.Subscribers.Contains(this))
                {
                    PmService.Subscribers.Add(this);
                    PmService.Clients.Add(ClientInfo);
                }
            }

            return true;
        }

        public override void Unsubscribe()
        {
            lock (PmService.Sync)
            {
                PmService.Subscribers.Remove(this);
                PmService.Clients.Remove(ClientInfo);
            }
        }

        public IEnumerable<ClientInfo> GetClients()
        {
            lock (PmService.Sync)
            {
                return PmService.Clients.ToList();
            }
        }

        /// <summary>The running activities (those the filter takes, all when none).</summary>
        public IEnumerable<ActivityInfo> GetActivities(Func<ActivityInfo, bool> filter)
        {
            lock (PmService.Sync)
            {
                return PmService.Running.Select(x => x.ActivityInfo).Where(x => filter == null || filter(x)).ToList();
            }
        }

        /// <summary>Hands out a token unless running or requested activities of other clients conflict.</summary>
        public bool RequestActivity(ActivityInfo info, out ActivityToken token)
        {
            token = null;
            lock (PmService.Sync)
            {
                var conflicting = PmService.Running.Concat(PmService.Requested)
                    .Where(x => x.Owner.ClientInfo != ClientInfo && Comparer.Conflicting(info, x.ActivityInfo))
                    .Select(x => x.ActivityInfo).ToList();
                if (conflicting.Any())
                {
                    LastError = new ActivityException("The activity conflicts with running activities.", conflicting);
                    return false;
                }

                token = new ActivityToken { ActivityInfo = info, Owner = new ActivityOwner { ClientInfo = ClientInfo } };
                PmService.Requested.Add(token);
            }

            LastError = null;
            return true;
        }

        public bool StartActivity(ActivityToken token)
        {
            lock (PmService.Sync)
            {
                if (!PmService.Requested.Remove(token))
                {
                    LastError = new InvalidOperationException("The activity was not requested.");
                    return false;
                }

                PmService.Running.Add(token);
            }

            Notify(token, x => x.ActivityStarting);
            return true;
        }

        public bool CompleteActivity(ActivityToken token)
        {
            return End(token, x => x.ActivityCompleted);
        }

        public bool CancelActivity(ActivityToken token)
        {
            return End(token, x => x.ActivityCanceled);
        }

        private bool End(ActivityToken token, Func<ActivityManagerAccess, EventHandler<ActivityEventArgs>> handler)
        {
            lock (PmService.Sync)
            {
                if (!PmService.Running.Remove(token) && !PmService.Requested.Remove(token))
                {
                    LastError = new InvalidOperationException("The activity is unknown.");
                    return false;
                }
            }

            Notify(token, handler);
            return true;
        }

        /// <summary>The other subscribed clients are told (as the service calls back its clients).</summary>
        private void Notify(ActivityToken token, Func<ActivityManagerAccess, EventHandler<ActivityEventArgs>> handler)
        {
            List<ActivityManagerAccess> others;
            lock (PmService.Sync)
            {
                others = PmService.Subscribers.Where(x => x != this).ToList();
            }

            foreach (var other in others)
            {
                handler(other)?.Invoke(other, new ActivityEventArgs(token.ActivityInfo));
            }
        }
    }

    /// <summary>Hosts the callback services of the accesses until the token is canceled.</summary>
    public static class ServerHelper
    {
        public static Task CreateWebApplication(int port, CancellationToken token, params object[] callbackServices)
        {
            return Task.Run(() => token.WaitHandle.WaitOne());
        }
    }
}

namespace torneTec.PlatformManagement.Service.Access.Grpc
{
    /// <summary>The gRPC channel options of a JSON file of name/value pairs; none when it is missing.</summary>
    public static class ChannelArgDef
    {
        public static IDictionary<string, object> GetChannelOptions(string path)
        {
            var options = new Dictionary<string, object>();
            if (!File.Exists(path))
            {
                return options;
            }

            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(File.ReadAllText(path), "\"([^\"]+)\"\\s*:\\s*(\"[^\"]*\"|-?\\d+)"))
            {
                string value = m.Groups[2].Value;
                options[m.Groups[1].Value] = value.StartsWith("\"") ? (object)value.Trim('"') : int.Parse(value);
            }

            return options;
        }
    }
}
