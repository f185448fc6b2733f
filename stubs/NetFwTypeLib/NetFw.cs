// Stand-in for the Windows Firewall COM type library (hnetcfg.dll, interop NetFwTypeLib): the firewall
// manager (CLSID 304CE942-6E39-40D8-943A-B913C40C9CD4) with its local policy, the domain and standard
// profiles and their authorized-application lists, and the authorized-application object
// (ProgID HNetCfg.FwAuthorizedApplication). The lists live in this process only.
using System;
using System.Collections.Generic;

namespace NetFwTypeLib
{
    public enum NET_FW_SCOPE_
    {
        NET_FW_SCOPE_ALL = 0,
        NET_FW_SCOPE_LOCAL_SUBNET = 1,
        NET_FW_SCOPE_CUSTOM = 2,
        NET_FW_SCOPE_MAX = 3
    }

    public enum NET_FW_IP_VERSION_
    {
        NET_FW_IP_VERSION_V4 = 0,
        NET_FW_IP_VERSION_V6 = 1,
        NET_FW_IP_VERSION_ANY = 2,
        NET_FW_IP_VERSION_MAX = 3
    }

    public enum NET_FW_PROFILE_TYPE_
    {
        NET_FW_PROFILE_DOMAIN = 0,
        NET_FW_PROFILE_STANDARD = 1,
        NET_FW_PROFILE_CURRENT = 2,
        NET_FW_PROFILE_TYPE_MAX = 3
    }

    public interface INetFwAuthorizedApplication
    {
        string Name { get; set; }
        string ProcessImageFileName { get; set; }
        NET_FW_SCOPE_ Scope { get; set; }
        NET_FW_IP_VERSION_ IpVersion { get; set; }
        bool Enabled { get; set; }
    }

    /// <summary>
    /// Unlike the COM collection, this interface has no Remove and cannot be enumerated.
    /// </summary>
    public interface INetFwAuthorizedApplications
    {
        int Count { get; }
        void Add(INetFwAuthorizedApplication app);
        INetFwAuthorizedApplication Item(string imageFileName);
    }

    public interface INetFwProfile
    {
        NET_FW_PROFILE_TYPE_ Type { get; }
        INetFwAuthorizedApplications AuthorizedApplications { get; }
    }

    public interface INetFwPolicy
    {
        INetFwProfile CurrentProfile { get; }
        INetFwProfile GetProfileByType(NET_FW_PROFILE_TYPE_ profileType);
    }

    public interface INetFwMgr
    {
        INetFwPolicy LocalPolicy { get; }
    }

    public class NetFwAuthorizedApplicationClass : INetFwAuthorizedApplication
    {
        public string Name { get; set; }
        public string ProcessImageFileName { get; set; }
        public NET_FW_SCOPE_ Scope { get; set; }
        public NET_FW_IP_VERSION_ IpVersion { get; set; }
        public bool Enabled { get; set; }
    }

    internal sealed class AuthorizedApplications : INetFwAuthorizedApplications
    {
        // Keyed by image path: adding an application for a path already listed replaces it.
        private readonly Dictionary<string, INetFwAuthorizedApplication> apps =
            new Dictionary<string, INetFwAuthorizedApplication>(StringComparer.OrdinalIgnoreCase);

        public int Count { get { return apps.Count; } }

        public void Add(INetFwAuthorizedApplication app)
        {
            if (app == null || string.IsNullOrEmpty(app.ProcessImageFileName))
            {
                throw new ArgumentException("The application needs a process image file name.");
            }
            apps[app.ProcessImageFileName] = app;
        }

        public INetFwAuthorizedApplication Item(string imageFileName)
        {
            INetFwAuthorizedApplication app;
            if (!apps.TryGetValue(imageFileName, out app))
            {
                throw new System.IO.FileNotFoundException("Not an authorized application.", imageFileName);
            }
            return app;
        }
    }

    internal sealed class Profile : INetFwProfile
    {
        private readonly AuthorizedApplications apps = new AuthorizedApplications();

        public Profile(NET_FW_PROFILE_TYPE_ type)
        {
            Type = type;
        }

        public NET_FW_PROFILE_TYPE_ Type { get; private set; }
        public INetFwAuthorizedApplications AuthorizedApplications { get { return apps; } }
    }

    /// <summary>
    /// Both profiles are static, so every NetFwMgrClass shares the same two lists. The current
    /// profile, whether asked for directly or through NET_FW_PROFILE_CURRENT, is always the
    /// standard one here, whereas Windows Firewall returns whichever profile is active, which can
    /// be the domain one.
    /// </summary>
    internal sealed class Policy : INetFwPolicy
    {
        private static readonly Profile Domain = new Profile(NET_FW_PROFILE_TYPE_.NET_FW_PROFILE_DOMAIN);
        private static readonly Profile Standard = new Profile(NET_FW_PROFILE_TYPE_.NET_FW_PROFILE_STANDARD);

        // A machine outside a domain runs the standard profile.
        public INetFwProfile CurrentProfile { get { return Standard; } }

        public INetFwProfile GetProfileByType(NET_FW_PROFILE_TYPE_ profileType)
        {
            switch (profileType)
            {
                case NET_FW_PROFILE_TYPE_.NET_FW_PROFILE_DOMAIN:
                    return Domain;
                case NET_FW_PROFILE_TYPE_.NET_FW_PROFILE_STANDARD:
                case NET_FW_PROFILE_TYPE_.NET_FW_PROFILE_CURRENT:
                    return Standard;
                default:
                    throw new ArgumentException("Unknown profile type.", "profileType");
            }
        }
    }

    public class NetFwMgrClass : INetFwMgr
    {
        private readonly Policy policy = new Policy();

        public INetFwPolicy LocalPolicy { get { return policy; } }
    }
}
