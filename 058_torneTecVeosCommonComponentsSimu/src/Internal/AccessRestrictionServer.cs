using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Veos.Common.Libraries.WcfTypes;
using torneTec.Veos.Libraries.DsCnServicesSp;

namespace torneTec.Veos.Common.Components.SimulatorKernel.Internal
{
    /// <summary>
    /// Keeps the clients connected to the kernel, keyed by WCF session, with the access level each holds,
    /// and mirrors an exclusive hold into native restrictions of the other clients on every VPU application.
    /// </summary>
    internal class AccessRestrictionServer : IAccessRestrictionServer
    {
        private static readonly AccessRestrictionServer instance = new AccessRestrictionServer();

        private readonly object lockObject = new object();

        private readonly Dictionary<string, IClientInfo> clients = new Dictionary<string, IClientInfo>();

        private readonly Dictionary<string, AccessLevel> accessLevels = new Dictionary<string, AccessLevel>();

        private AccessRestrictionServer()
        {
        }

        public static AccessRestrictionServer Instance
        {
            get { return instance; }
        }

        /// <summary>Lists the application id of every current VPU.</summary>
        public Func<IEnumerable<uint>> GetApplicationIds { get; set; }

        /// <inheritdoc/>
        public IEnumerable<IClientInfo> AllConnectedVeosClients
        {
            get
            {
                lock (this.lockObject)
                {
                    return this.clients.Values.ToList();
                }
            }
        }

        /// <summary>Session that holds exclusive access, or null.</summary>
        public string ExclusiveSession
        {
            get
            {
                lock (this.lockObject)
                {
                    return this.accessLevels.Where(pair => pair.Value == AccessLevel.Exclusive).Select(pair => pair.Key).FirstOrDefault();
                }
            }
        }

        /// <summary>Registers a client; it starts with read/write access.</summary>
        public void RegisterClient(string sessionId, IClientInfo clientInfo)
        {
            lock (this.lockObject)
            {
                if (this.clients.ContainsKey(sessionId))
                {
                    throw new InvalidOperationException("Session '" + sessionId + "' is already registered.");
                }

                ARSNativeWrapper.RegisterClient(clientInfo);
                this.clients.Add(sessionId, clientInfo);
                this.accessLevels.Add(sessionId, AccessLevel.ReadWrite);
            }
        }

        /// <summary>Unregisters a client and lifts its native restrictions.</summary>
        public void UnregisterClient(string sessionId)
        {
            lock (this.lockObject)
            {
                IClientInfo clientInfo;
                if (!this.clients.TryGetValue(sessionId, out clientInfo))
                {
                    return;
                }

                bool wasExclusive = this.accessLevels[sessionId] == AccessLevel.Exclusive;
                if (wasExclusive)
                {
                    this.NativeUnrestrictOfAllOldApplications();
                }

                ARSNativeWrapper.UnregisterClient(clientInfo);
                this.clients.Remove(sessionId);
                this.accessLevels.Remove(sessionId);
            }
        }

        /// <inheritdoc/>
        public AccessLevel GetAccessLevel(string sessionId)
        {
            lock (this.lockObject)
            {
                AccessLevel accessLevel;
                return this.accessLevels.TryGetValue(sessionId, out accessLevel) ? accessLevel : AccessLevel.NoAccess;
            }
        }

        /// <inheritdoc/>
        public IClientInfo GetClientInfo(string sessionId)
        {
            lock (this.lockObject)
            {
                IClientInfo clientInfo;
                if (!this.clients.TryGetValue(sessionId, out clientInfo))
                {
                    throw new InvalidOperationException("Session '" + sessionId + "' is not registered.");
                }

                return clientInfo;
            }
        }

        /// <summary>Lifts every native restriction of every client.</summary>
        public void NativeUnrestrictOfAllOldApplications()
        {
            lock (this.lockObject)
            {
                foreach (var clientInfo in this.clients.Values)
                {
                    ARSNativeWrapper.UnrestrictAccess(clientInfo);
                }
            }
        }

        /// <summary>
        /// Gives the session the access level and, when a session holds exclusive access, restricts all other
        /// clients to read access on every current application.
        /// </summary>
        public void NativeRestrictForAllNewApplications(string sessionId, AccessLevel accessLevel)
        {
            lock (this.lockObject)
            {
                if (this.accessLevels.ContainsKey(sessionId))
                {
                    this.accessLevels[sessionId] = accessLevel;
                }

                var exclusiveSession = this.ExclusiveSession;
                if (exclusiveSession == null || this.GetApplicationIds == null)
                {
                    return;
                }

                var applicationIds = this.GetApplicationIds().ToList();
                foreach (var client in this.clients.Where(pair => pair.Key != exclusiveSession))
                {
                    foreach (var applicationId in applicationIds)
                    {
                        ARSNativeWrapper.RestrictAccess(client.Value, applicationId, AccessLevel.ReadOnly);
                    }
                }
            }
        }
    }
}
